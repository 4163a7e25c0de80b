/* Stand-in for the HART modem's control lines, preloaded under Mono (LD_PRELOAD).
 * Mono's SerialPort sets DTR/RTS with TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC, which a pty
 * refuses with ENOTTY; for exactly those requests that failure becomes success.
 * Build: gcc -shared -fPIC -o stubs/libmodemlines.so stubs/modemlines.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int saved = errno;
    int rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET ||
                                        request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = saved;
        return 0;
    }
    return rc;
}
