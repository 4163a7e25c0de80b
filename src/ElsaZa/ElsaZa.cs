/*
 * Event argument types for device notifications: one carries only the kind of data that was
 * updated, the other a raw byte buffer together with the number of valid bytes in it.
 */
using System;

namespace ElsaZa
{
    /// <summary>
    /// Данные, переданные с события и содержащие в себе новые данные от манипулятора.
    /// </summary>
    public class Device_DataUpdatedEventArgs : EventArgs
    {        
        /// <summary>
        /// Тип данных.
        /// </summary>
        public _DATA_TYPE typeData;
        public Device_DataUpdatedEventArgs(_DATA_TYPE type)
        {
            this.typeData = type;
        }
    }

    /// <summary>
    /// Данные, переданные из события получения данных в регулярном режиме
    /// </summary>
    public class Device_RegularDataUpdatedEventArgs : EventArgs
    {
        public int length;
        public byte[] InBuf;

        /// <summary>
        /// Keeps buf by reference without copying it; len gives the count of meaningful bytes,
        /// which can be smaller than InBuf.Length.
        /// </summary>
        public Device_RegularDataUpdatedEventArgs(byte[] buf, int len)
        {
            this.length = len;
            this.InBuf = buf;
        }
    }
}
