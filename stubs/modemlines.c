/* Stand-in for the HART modem's control lines on a pty, preloaded under Mono (LD_PRELOAD).
 * Mono's SerialPort sets DTR/RTS with TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC, which a pty refuses
 * with ENOTTY: for exactly those requests that failure becomes success (TIOCMGET reads 0).
 * A pty has no parity either: it drops PARENB, and glibc's tcsetattr then reports EINVAL
 * whenever the speed is unchanged (every Open after the first on the same pty); such a call
 * is repeated without parity.
 * Build: gcc -shared -fPIC -o stubs/libmodemlines.so stubs/modemlines.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int saved = errno, rc = real(fd, request, arg);
    if (rc == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET ||
                                        request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = saved;
        return 0;
    }
    return rc;
}

int tcsetattr(int fd, int actions, const struct termios *t)
{
    static int (*real)(int, int, const struct termios *);
    if (!real)
        real = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    int rc = real(fd, actions, t);
    if (rc == -1 && errno == EINVAL && t && (t->c_cflag & PARENB)) {
        struct termios plain = *t;
        plain.c_cflag &= ~(PARENB | PARODD);
        rc = real(fd, actions, &plain);
    }
    return rc;
}
