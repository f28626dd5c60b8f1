using System;
using System.Collections.Generic;

namespace VALLAREX.Reporter {
    /// <summary>
    /// Object for data transport and report generation
    /// </summary>
    public struct BDHeaderFileDescription {
        /// <summary>
        /// Filename
        /// </summary>
        public string File;
        /// <summary>
        /// Date of Evaluation
        /// </summary>
        public string Date;
        /// <summary>
        /// Time of Evaluation
        /// </summary>
        public string Time;
        /// <summary>
        /// Part of Filedescription
        /// </summary>
        public string Software;
        /// <summary>
        /// Part of Filedescription
        /// </summary>
        public string Dataset;
        /// <summary>
        /// Part of Filedescription
        /// </summary>
        public string FileDescriptionNr;

        /// <summary>
        /// Index of the color assigned to this file, set only through the constructor or by direct
        /// field access.
        /// </summary>
        public int FileColorNr;

        public VALLAREX.DiagnosticLayer.Defines.ProjectTyp DiagObject;
        public VALLAREX.DiagnosticLayer.Defines.ECUHardwareTyp Hardware;

        public string BDVersion;

        /// <summary>
        /// All fields are copied as given, with no check; the parameter FileNr is stored in
        /// FileDescriptionNr.
        /// </summary>
        public BDHeaderFileDescription(string File, string Date, string Time, string Software, string Dataset, VALLAREX.DiagnosticLayer.Defines.ProjectTyp DiagObject, VALLAREX.DiagnosticLayer.Defines.ECUHardwareTyp Hardware, string FileNr, int FileColorNr, string BDVersion) {
            this.File = File;
            this.Date = Date;
            this.Time = Time;
            this.Software = Software;
            this.Dataset = Dataset;
            this.DiagObject = DiagObject;
            this.Hardware = Hardware;
            this.FileDescriptionNr = FileNr;
            this.FileColorNr = FileColorNr;

            this.BDVersion = BDVersion;
        }
    }

    /// <summary>
    /// Dataobject of RuntimeData
    /// </summary>
    public class RuntimeDataAnalysisData {
        /// <summary>
        /// A struct, so the DataDescription getter hands out a copy, and changing a field on that
        /// copy leaves this header unchanged; assign a whole new header through the setter instead.
        /// </summary>
        private BDHeaderFileDescription objDataDescription;

        /// <summary>
        /// Runtime fields keyed by an integer number; a key can appear only once, so adding a
        /// duplicate number throws.
        /// </summary>
        private Dictionary<int, VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeDataField> objRuntimeData;

        /// <summary>
        /// Generate the runtime dataobject with standardinits.
        /// </summary>
        public RuntimeDataAnalysisData() {
            // The default struct leaves every string null and every number zero, so a reader of an
            // unset header must handle null strings.
            objDataDescription = new BDHeaderFileDescription();
            objRuntimeData = new Dictionary<int, VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeDataField>();

        }

        /// <summary>
        /// Runtimedata header
        /// </summary>
        public BDHeaderFileDescription DataDescription {
            get { return objDataDescription; }
            set { objDataDescription = value; }
        }

        /// <summary>
        /// Runtimedata objects
        /// </summary>
        public Dictionary<int, VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeDataField> RuntimeData {
            // Returns the dictionary itself, not a copy, so callers that change it also change
            // this object's data.
            get { return objRuntimeData; }
            set { objRuntimeData = value; }
        }
    }
}
