namespace VALLAREX.Reporter.Pages
{
	/// <summary>
	/// Return value of Reporting Methods
	/// </summary>
	public class ReportingResult
	{
        /// <summary>
        /// Constructor
        /// </summary>
        public ReportingResult()
		{
			// By default the result reports failure with state Unknown and an empty message. A
			// caller that sets only some properties gets these values for the rest.
			bResultIsValid  = false;
			objPageState    = ReportPageState.Unknown;
			strMessage      = "";
        }

        //private fields
        private bool            bResultIsValid;
		private ReportPageState objPageState;
		private string          strMessage;
		/// <summary>
		/// Not set in the constructor, so ReportFilename is null unless a caller assigns it.
		/// </summary>
		private string          strReportFilename;

		#region Properties

        /// <summary>If false then the calling method
        /// could not save the file(s)
        /// </summary>
		public bool ResultIsValid
		{
			get { return bResultIsValid; }
			set { bResultIsValid=value; }
		}

        /// <summary>
        /// filename
        /// </summary>
		public string ReportFilename
		{
			get { return strReportFilename; }
			set { strReportFilename = value; }
		}

        /// <summary>
        /// reporting page state
        /// </summary>
		public ReportPageState PageState
		{
			get { return objPageState; }
			set { objPageState = value; }
		}

        /// <summary>
        /// Element, Property or Sensorvalue
        /// which could not be saved
        /// Or a Message
        /// </summary>
		public string Message
		{
			get { return strMessage; }
			set { strMessage=value; }
		}
		#endregion
	}
}
