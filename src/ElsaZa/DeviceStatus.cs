/*
 * Holds a device's communication and status bits as independent settable booleans with no logic of
 * its own. Whatever code parses a device reply must set each one, and a new instance starts with
 * every flag false.
 */
namespace ElsaZa
{
    public class DeviceStatus
    {
        /// <summary>
        /// The first group, through OK_stat1, covers communication and scratchpad errors.
        /// </summary>
        public bool NOT_DEFINED { get; set; } // Undefined - The scratchpad is not defined
        public bool BUFFER_OVFW { get; set; } //Scratchpad buffer is full
        public bool CHECKSUMM_ERR { get; set; } //Checksum error
        public bool FRAME_ERR { get; set; } //Frame error
        public bool REWRITE_DATA { get; set; } //Rewrite data Failed: The scratchpad data did not converge
        public bool PARITY_ERR { get; set; } //Parity error
        public bool COMMUNICATION_ERR { get; set; } //Communication error
        /// <summary>
        /// No comment or rule ties this flag to the error flags above, and nothing here derives it
        /// from them.
        /// </summary>
        public bool OK_stat1 { get; set; }

        /// <summary>
        /// The second group, through OK_stat2, covers measurement and device status.
        /// </summary>
        public bool PV_OUT_OF_RANGE { get; set; } //Primary measurement is outside (above upper or below lower) range
        public bool SV_OUT_OF_RANGE { get; set; } //Secondary measurement is outside (above upper or below lower) range
        public bool ANALOG_STURATE { get; set; } //Analog output is in saturation
        public bool ANALOG_FIXED { get; set; } //Analog output is fixed
        public bool MORE_STATUS { get; set; } //More status available
        public bool COLD_START { get; set; } //Cold start - This status will only remain True until the device receives 6 (2A) Read Extended Device Status
        public bool CONFIG_CHANGED { get; set; } //Configuration (Scratchpad) has been changed or recalibrate shedule executed
        public bool DEVICE_FAILED { get; set; } //Self-test failure
        public bool OK_stat2 { get; set; }
    }
}
