namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// Base of every data block of an ECU read-out (identification data, event memory, runtime
    /// data, ...). A page shows a block only when its DataIsValid is set.
    /// </summary>
    public class ECUField
    {
        /// <summary>
        /// True when the block was read completely from the controller.
        /// </summary>
        public bool DataIsValid;
    }//class
}
