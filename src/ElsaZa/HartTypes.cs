/*
 * Plain types shared by the HART exchange, the device object and the pages: a parsed reply, the
 * addressing settings of a frame, the two address kinds, the kinds of data a device reports, the
 * protocols and the handler of the device's DataUpdated event.
 */
using System;

namespace ElsaZa
{
    /// <summary>
    /// Один разобранный ответ прибора.
    /// </summary>
    public struct _INPUT_DATA
    {
        public byte CMD;
        public byte subCMD;
        public byte Status1;
        public byte Status2;
        public ushort DataSize;
        public byte[] InData;
        public bool isDone;
    }

    /// <summary>
    /// Адресация кадра HART: число преамбул, короткий адрес и части уникального адреса.
    /// </summary>
    public struct HART_SETTINGS
    {
        public byte PreambuleCnt;
        public byte ShortAddres;
        public UInt16 Manufacturer_code;
        public byte HART_Device_Revision_Level;
        public byte Device_type;
        public byte Device_ID0;
        public byte Device_ID1;
        public byte Device_ID2;
    }

    public enum _POLLING
    {
        Polling_addres,
        Unique_addres
    }

    /// <summary>
    /// Тип данных, обновлённых прибором.
    /// </summary>
    public enum _DATA_TYPE
    {
        SearchDevice,
        MainSettings,
        CalibrationCommands,
        DeviceVals,
        Calibration,
        HARTinfo,
        SerialNum,
        Setting
    }

    public enum __Protocol
    {
        HART
    }

    public delegate void Device_DataUpdatedEventHandler(object sender, Device_DataUpdatedEventArgs e);
}
