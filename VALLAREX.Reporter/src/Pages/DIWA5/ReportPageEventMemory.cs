/*
 * Builds the event-memory part of an HTML diagnostic report from one ECU data object. CreatePage
 * fetches the page header and calls CreateEventMemContent. That method filters the raw event rows
 * by the eight priority flags in the reporting settings and sorts them into four groups plus an
 * all-events set. It then writes one page per event for each group, and CreatePage writes the
 * all-events page last. The group arrays and counters are instance state filled by the sorting
 * step and read afterwards by every tab and table builder, so that step must run first. The
 * remaining helpers turn raw row values into display strings, images and tab strips.
 */
using System;
using System.IO;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.Converter;
using System.Collections.Generic;
using System.Resources; 
using VALLAREX.DiagnosticLayer.EventTabFile;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.BasisApplicationLayer.Defines;
using EventINIFile = VALLAREX.DiagnosticLayer.EventINIFile;


namespace VALLAREX.Reporter.Pages.DIWA5
{
	/// <summary>
	/// Diese Klasse stellt die Reportingseite 
	/// Kopf-/Ereignisspeicher/Navigations-/Inhaltsseite
	/// 
	/// bereit und erstellt selbstständig alle
	/// notwendigen Dateien.
	/// </summary>
	public class ReportPageEventMemory : ReportPage
	{
		#region Fields

		/// <summary>
		/// Enthält den HTMLCode für die Ereignisspeicherseite und
		/// muss nur noch in die entsprechende Datei gechrieben werden.
		/// </summary>
		private string strHTMLCodeEventMemHeader = "";
		/// <summary>
		/// HTML of the five top-level tab strips, one per group plus the all-events strip, each
		/// built with its own tab marked current. They are kept so that every single-event page of
		/// a group can put the same strip on top.
		/// </summary>
		private string strHTMLCodeEventMemNavMajorError = "";
		private string strHTMLCodeEventMemNavMajorFault = "";
		private string strHTMLCodeEventMemNavMajorNote = "";
		private string strHTMLCodeEventMemNavMajorGeneral = "";
		private string strHTMLCodeEventMemNavMajorEarly = "";
		/// <summary>
		/// One tab strip per event of a group, indexed by zero-based position; entry i marks event
		/// i+1 as current. A group with fewer than two events gets a single placeholder entry
		/// instead.
		/// </summary>
		private string[] strHTMLCodeEventMemNavMinorError = new string[] { };
		private string[] strHTMLCodeEventMemNavMinorFault = new string[] { };
		private string[] strHTMLCodeEventMemNavMinorNote = new string[] { };
		private string[] strHTMLCodeEventMemNavMinorEarly = new string[] { };

		/// <summary>
		/// Counters of rows that passed the priority filter. iNrOfEvents always equals the sum of
		/// the four group counters, because each counted row raises both. They are zero only on a
		/// new instance, since CreateEventMemContent adds to them without resetting.
		/// </summary>
		private uint iNrOfEvents = 0;
		private uint iNrOfErrors = 0;
		private uint iNrOfFaults = 0;
		private uint iNrOfNotes = 0;
		private uint iNrOfEarlyWarnings = 0;
		/// <summary>
		/// Filtered copies of the source rows, one row per event, with the same column count as the
		/// source and the source order kept. Columns read by this class include 1 for the active
		/// state, 2 and 3 as high and low byte of the event code, 5 for the priority, 7 for the
		/// occurrence counter and 92 for the displayed number.
		/// </summary>
		private uint[,] AllEventsArray;
		private uint[,] AllErrorsArray;
		private uint[,] AllFaultsArray;
		private uint[,] AllNotesArray;
		private uint[,] AllEarlyWarningsArray;
		/// <summary>
		/// Description lookup shared by GeneralEventTab and SingleEventTab; it is created in
		/// CreateEventMemContent before either of them runs, and every lookup passes the EDS
		/// hardware type and the PSCan project type.
		/// </summary>
		EventINIFile.EventINIManager EvINImanager;
		#endregion

		#region Constructor
		/// <summary>
		/// Standardkonstruktor der Ereignisspeicherklasse.
		/// </summary>
		public ReportPageEventMemory(string path)
		{
			// Stores the report folder and the path of the all-events page; the single-event pages
			// are later written into the same folder under names prefixed with their index.
			this.strPathHTMLReport = path;
			this.strFilenamePage = Path.Combine(this.strPathHTMLReport, ResourceReportFilenames.FilenamePageEventMemoryGeneral);
			// The single entry '|' is handed to every event description lookup together with the
			// '???' fallback text.
			this.ReplaceList = new List<string>();
			this.ReplaceList.Add("|");

			// Each format below sets alignment, width, the percent flag and a style class.
			// FormatWhiteValue supplies the value column of the single-event overview, description
			// and environment tables.
			this.FormatExpertHeadEmpty = new HtmlTabFieldFormat();
			this.FormatExpertHeadBlue = new HtmlTabFieldFormat();
			this.FormatExpertHeadValue = new HtmlTabFieldFormat();
			this.FormatEventMemberDropDownText = new HtmlTabFieldFormat();
			this.FormatEventMemberDropDownEmpty = new HtmlTabFieldFormat();
			this.FormatEventMemberDropDownText.align = Alignment.Left;
			this.FormatEventMemberDropDownText.valign = Valignment.Middle;
			this.FormatEventMemberDropDownText.width = 230;
			this.FormatEventMemberDropDownText.classe = HtmlStyle.ClassEventTabText;

			this.FormatEventMemberDropDownEmpty.align = Alignment.Left;
			this.FormatEventMemberDropDownEmpty.valign = Valignment.Middle;
			this.FormatEventMemberDropDownEmpty.width = 230;
			this.FormatEventMemberDropDownEmpty.classe = HtmlStyle.ClassEventTabEmpty;

			this.FormatExpertHeadEmpty.prozent = false;
			this.FormatExpertHeadEmpty.align = Alignment.Left;
			this.FormatExpertHeadEmpty.valign = Valignment.Middle;
			this.FormatExpertHeadEmpty.width = 55;
			this.FormatExpertHeadEmpty.prozent = false;
			this.FormatExpertHeadBlue.align = Alignment.Left;
			this.FormatExpertHeadBlue.valign = Valignment.Middle;
			this.FormatExpertHeadBlue.width = -1;
			this.FormatExpertHeadBlue.prozent = false;
			this.FormatExpertHeadBlue.classe = HtmlStyle.ClassHLegendBlueBright;
			this.FormatExpertHeadValue.align = Alignment.Left;
			this.FormatExpertHeadValue.valign = Valignment.Middle;
			this.FormatExpertHeadValue.width = -1;
			this.FormatExpertHeadValue.prozent = false;
			this.FormatExpertHeadValue.classe = HtmlStyle.ClassValueWhite;

			this.FormatWhiteValue = new HtmlTabFieldFormat();
			this.FormatWhiteValue.align = Alignment.Left;
			this.FormatWhiteValue.valign = Valignment.Middle;
			this.FormatWhiteValue.width = -1;
			this.FormatWhiteValue.prozent = false;
			this.FormatWhiteValue.classe = HtmlStyle.ClassValueWhite;
			this.FormatWhiteValue.useID = UseID.No;
			this.FormatExpertHeadEmpty.useID = UseID.No;
			this.FormatExpertHeadBlue.useID = UseID.No;
			this.FormatExpertHeadValue.useID = UseID.No;
		}
		#endregion

		/// <summary>
		/// Selects which top-level tab is marked current in CreateMajorTabPage and which group
		/// array CreateMinorTabPage reads.
		/// </summary>
		private enum ReportPages 
		{
			Error,
			Fault,
			Note,
			Early,
			General,
		};
        /// <summary>
        /// Holds the single entry '|' after construction and is never changed afterwards.
        /// </summary>
        private List<string> ReplaceList;
        #region external Methods
        /// <summary>
		/// Erstellt die Ereignisspeicherseite.
		/// </summary>
		public ReportingResult CreatePage(VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWA5_ECUFile dataObject)
		{
			// The header is first built without event-memory status; CreateEventMemContent
			// replaces strHTMLCodeHeader with a version that embeds the status block, so the order
			// header, content, write matters.
			try
			{
				//Kopfzeile holen
				this.objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.Diag, dataObject);
				this.strHTMLCodeHeader = this.objPageHeaderGen.GetHeaderHTMLTab();

					// Fills strHTMLCodeContent and, as a side effect, writes the single-event
					// pages of all four groups. It traps its own exceptions and turns them into a
					// message inside the content.
					CreateEventMemContent(dataObject);

					// The all-events page is written last, with the content built in the previous
					// step and the header's closing script.
					WriteHTMLPage(this.strFilenamePage, this.strHTMLCodeContent, "", this.JSEndCodeForHeader);		
				return new ReportingResult { ResultIsValid = true };
			}
			catch (Exception e)
			{
				// Exceptions reaching this point come from the header generator or the final
				// write, because CreateEventMemContent catches its own. The result then carries
				// the exception message and is flagged invalid with an IO error state.
				return new ReportingResult { PageState = ReportPageState.PageIOError, Message = e.Message.ToString(), ResultIsValid = false };
			}
		}
		#endregion

		#region internal Methods
        /// <summary>
        /// Drives the whole build. It validates the data, filters and groups the rows, builds the
        /// status header and tab strips, appends the all-events table and writes one page per event
        /// per group. Invalid data produces a message page. A null event array produces the
        /// 'deleted' status header plus the empty-memory message. Any exception produces the same
        /// message as invalid data, but with the attention image.
        /// </summary>
        private void CreateEventMemContent(VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWA5_ECUFile dataObject)
        {
            try
            {
				//Prüfe Gültigkeit des Datenobjektes
				if (dataObject.EventMemory.DataIsValid)
                {
					// Set below from the number of current events; true selects the empty-memory
					// icon and the deleted-state text in the status header.
					bool EventMemIsDeleted = false;
					// A fresh manager per call; all description lookups of this run go through it.
					this.EvINImanager = new EventINIFile.EventINIManager();

					//Prüfe Anzahl der Einträge
					if (dataObject.EventMemory.ArrayOfEvents != null)
                    {
						#region sorting

						//Bestimme Anzahl an Einträge nach Gruppen
						for (int i = 0; i < dataObject.EventMemory.ArrayOfEvents.GetLength(0); i++)
						{
							//Setze Zählwert Anzahl Fehler
							if (this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio1 && dataObject.EventMemory.ArrayOfEvents[i, 5] == 1 ||
                                this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio2 && dataObject.EventMemory.ArrayOfEvents[i, 5] == 2)
							{
								// Column 5 holds the priority, and priorities 1 and 2 count as
								// errors only when their own filter flag is on. With Prio1 on and
								// Prio2 off, a row with priority 2 is counted nowhere and never
								// appears in any table or page.
								this.iNrOfErrors++;
								this.iNrOfEvents++;
							}

							//Setze Zählwert Anzahl Störungen
							if (this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio3 && dataObject.EventMemory.ArrayOfEvents[i, 5] == 3 ||
                                this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio4 && dataObject.EventMemory.ArrayOfEvents[i, 5] == 4)
							{
								// Priorities 3 and 4 form the fault group, again each gated by its
								// own flag.
								this.iNrOfFaults++;
								this.iNrOfEvents++;
							}

							//Setze Zählwert Anzahl Hinweise
							if (this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio5 && dataObject.EventMemory.ArrayOfEvents[i, 5] == 5 ||
                                this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio6 && dataObject.EventMemory.ArrayOfEvents[i, 5] == 6 ||
                                this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio8 && dataObject.EventMemory.ArrayOfEvents[i, 5] == 8)
							{
								// Priorities 5, 6 and 8 form the note group, so priority 8 is
								// grouped here and not next to 7.
								this.iNrOfNotes++;
								this.iNrOfEvents++;
							}

							//Setze Zählwert Anzahl Vorwarnungen
							if (this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio7 && dataObject.EventMemory.ArrayOfEvents[i, 5] == 7)
							{
								// Priority 7 alone forms the early-warning group. Rows with any
								// priority outside 1 to 8, such as 0 or 9, match no branch and are
								// dropped.
								this.iNrOfEarlyWarnings++;
								this.iNrOfEvents++;
							}
						}

						//Deklariere Arrays
						this.AllEventsArray = new uint[this.iNrOfEvents, dataObject.EventMemory.ArrayOfEvents.GetLength(1)];
						// Every array is sized exactly by the counts from the first pass. A group
						// with no matching rows gets zero rows, which later makes SingleEventTab
						// return its no-entry message for that group's page 1_.
						this.AllErrorsArray = new uint[this.iNrOfErrors, dataObject.EventMemory.ArrayOfEvents.GetLength(1)];
						this.AllFaultsArray = new uint[this.iNrOfFaults, dataObject.EventMemory.ArrayOfEvents.GetLength(1)];
						this.AllNotesArray = new uint[this.iNrOfNotes, dataObject.EventMemory.ArrayOfEvents.GetLength(1)];
						this.AllEarlyWarningsArray = new uint[this.iNrOfEarlyWarnings, dataObject.EventMemory.ArrayOfEvents.GetLength(1)];

						//Hilfsvariablen
						int iAllEventsCount = 0;
						// Write positions into each target array; each one advances only after a
						// row has been copied into its array.
						int iErrorCount = 0;
						int iFaultsCount = 0;
						int iNotesCount = 0;
						int iEarlyCount = 0;

						//Ordne Einträge nach Gruppen in neue Datenfelder
						for (int i = 0; i < dataObject.EventMemory.ArrayOfEvents.GetLength(0); i++)
						{
							// The same filter as the counting pass, so the number of rows copied
							// equals the sizes reserved above. The group tests below then only
							// check the priority value, because the filter has already passed. Any
							// change to the filter has to be made in both passes, or the copy runs
							// past an array end.
							if (this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio1 && dataObject.EventMemory.ArrayOfEvents[i, 5] == 1 ||
                                this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio2 && dataObject.EventMemory.ArrayOfEvents[i, 5] == 2 ||
                                this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio3 && dataObject.EventMemory.ArrayOfEvents[i, 5] == 3 ||
                                this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio4 && dataObject.EventMemory.ArrayOfEvents[i, 5] == 4 ||
                                this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio5 && dataObject.EventMemory.ArrayOfEvents[i, 5] == 5 ||
                                this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio6 && dataObject.EventMemory.ArrayOfEvents[i, 5] == 6 ||
                                this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio7 && dataObject.EventMemory.ArrayOfEvents[i, 5] == 7 ||
                                this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio8 && dataObject.EventMemory.ArrayOfEvents[i, 5] == 8)
							{
								// Copies every column of the source row, so each target row is a
								// full copy and rows keep their source order.
								for (int j = 0; j < dataObject.EventMemory.ArrayOfEvents.GetLength(1); j++)
								{
									this.AllEventsArray[iAllEventsCount, j] = dataObject.EventMemory.ArrayOfEvents[i, j];
								}

								//Für AllEvents
								iAllEventsCount++;

								//Für Errors
								if (dataObject.EventMemory.ArrayOfEvents[i, 5] == 1 || 
                                    dataObject.EventMemory.ArrayOfEvents[i, 5] == 2)
								{
									// A row that passed the filter lands in exactly one group
									// array and also in AllEventsArray.
									for (int j = 0; j < dataObject.EventMemory.ArrayOfEvents.GetLength(1); j++)
									{
										this.AllErrorsArray[iErrorCount, j] = dataObject.EventMemory.ArrayOfEvents[i, j];
									}
									iErrorCount++;
								}
								//Für Faults 
								if (dataObject.EventMemory.ArrayOfEvents[i, 5] == 3 || 
                                    dataObject.EventMemory.ArrayOfEvents[i, 5] == 4)
								{
									for (int j = 0; j < dataObject.EventMemory.ArrayOfEvents.GetLength(1); j++)
									{
										this.AllFaultsArray[iFaultsCount, j] = dataObject.EventMemory.ArrayOfEvents[i, j];
									}
									iFaultsCount++;
								}

								//Für Notes
								if (dataObject.EventMemory.ArrayOfEvents[i, 5] == 5 ||
                                    dataObject.EventMemory.ArrayOfEvents[i, 5] == 6 ||
                                    dataObject.EventMemory.ArrayOfEvents[i, 5] == 8)
								{
									for (int j = 0; j < dataObject.EventMemory.ArrayOfEvents.GetLength(1); j++)
									{
										this.AllNotesArray[iNotesCount, j] = dataObject.EventMemory.ArrayOfEvents[i, j];
									}
									iNotesCount++;
								}

								//Für Early Warnings
								if (dataObject.EventMemory.ArrayOfEvents[i, 5] == 7)
								{
									for (int j = 0; j < dataObject.EventMemory.ArrayOfEvents.GetLength(1); j++)
									{
										this.AllEarlyWarningsArray[iEarlyCount, j] = dataObject.EventMemory.ArrayOfEvents[i, j];
									}
									iEarlyCount++;
								}
							}
						}
						#endregion

						#region create tabpages
						// Zero current events marks the memory as deleted in the status block,
						// even when stored rows exist in the array.
						if (dataObject.EventMemory.StatusNumberOfCurrentEvents == 0)
						{
							EventMemIsDeleted = true;
						}
						else 
						{ 
							EventMemIsDeleted = false; 
						}
						
						// The status block is built first and then embedded into a rebuilt page
						// header. Building it also writes the filter image to disk.
						this.strHTMLCodeEventMemHeader = CreateEventMemStatusCode(EventMemIsDeleted);
						this.strHTMLCodeHeader = this.objPageHeaderGen.GetHeaderHTMLTab(this.strHTMLCodeEventMemHeader);
						// Each group's top strip is built with that group's tab current. All five
						// show the final counters, so they must be built after sorting.
						this.strHTMLCodeEventMemNavMajorError = CreateMajorTabPage(ReportPages.Error);
						this.strHTMLCodeEventMemNavMajorFault = CreateMajorTabPage(ReportPages.Fault);
						this.strHTMLCodeEventMemNavMajorNote = CreateMajorTabPage(ReportPages.Note);
						this.strHTMLCodeEventMemNavMajorEarly = CreateMajorTabPage(ReportPages.Early);
						this.strHTMLCodeEventMemNavMajorGeneral = CreateMajorTabPage(ReportPages.General);
						// Minor strips exist for the four groups only. A group with at most one
						// event gets a single '<br>' entry, and its single page is written without
						// a minor strip.
						this.strHTMLCodeEventMemNavMinorError = CreateMinorTabPage(ReportPages.Error);
						this.strHTMLCodeEventMemNavMinorFault = CreateMinorTabPage(ReportPages.Fault);
						this.strHTMLCodeEventMemNavMinorNote = CreateMinorTabPage(ReportPages.Note);
						this.strHTMLCodeEventMemNavMinorEarly = CreateMinorTabPage(ReportPages.Early);

						//Content HistoryTab schreiben
						this.strHTMLCodeContent +=  this.strHTMLCodeEventMemNavMajorGeneral + "<br>" +
													this.GeneralEventTab(dataObject);

						
						
						//Jetzt das Einzelsystem
						string[] EventTabPageCode;
						// With two or more errors, every event gets its own page named '<n>_' plus
						// the error filename, n counted from 1, each with the minor strip for that
						// event; three errors give pages 1_, 2_ and 3_. With zero or one error
						// only page 1_ is written. For zero errors SingleEventTab supplies a
						// message, so the '1_' link in the top strip always has a target.
						if (this.iNrOfErrors > 1)
						{
							for (int i = 1; i <= this.iNrOfErrors; i++)
							{
								EventTabPageCode = this.SingleEventTab(i, this.AllErrorsArray, dataObject);
                                // The page body is the top strip, then the minor strip for event i
                                // at index i-1, then the tabbed event detail. The event's script
                                // goes in front of the header's closing script.
                                this.WriteHTMLPage(Path.Combine(this.strPathHTMLReport, i.ToString() + "_" + ResourceReportFilenames.FilenamePageEventMemoryError),
                                                    this.strHTMLCodeEventMemNavMajorError + "<br class='comment01'>" +
                                                    this.strHTMLCodeEventMemNavMinorError[i - 1] + "<br  class='comment01'>" +
                                                    EventTabPageCode[0], 
                                                    ResourceReportHTMLCode.HTMLCodeJSEventMem, EventTabPageCode[1] + this.JSEndCodeForHeader);
                            }
						}
						else
						{
							EventTabPageCode = this.SingleEventTab(1, this.AllErrorsArray, dataObject);
                            this.WriteHTMLPage(Path.Combine(this.strPathHTMLReport, "1_" + ResourceReportFilenames.FilenamePageEventMemoryError),
                                                this.strHTMLCodeEventMemNavMajorError + "<br  class='comment01'>" +
                                                EventTabPageCode[0], 
                                                ResourceReportHTMLCode.HTMLCodeJSEventMem, EventTabPageCode[1] + this.JSEndCodeForHeader);
                        }

						// Same paging scheme for faults, with the fault filename and the fault
						// strips.
						if (this.iNrOfFaults > 1)
						{
							for (int i = 1; i <= this.iNrOfFaults; i++)
							{
								EventTabPageCode = this.SingleEventTab(i, this.AllFaultsArray, dataObject);
                                this.WriteHTMLPage(Path.Combine(this.strPathHTMLReport, i.ToString() + "_" + ResourceReportFilenames.FilenamePageEventMemoryFault),
                                                    this.strHTMLCodeEventMemNavMajorFault + "<br class='comment01'>" +
                                                    this.strHTMLCodeEventMemNavMinorFault[i - 1] + "<br class='comment01'>" +
                                                    EventTabPageCode[0], 
                                                    ResourceReportHTMLCode.HTMLCodeJSEventMem, EventTabPageCode[1] + this.JSEndCodeForHeader);
                            }
						}
						else
						{
							EventTabPageCode = this.SingleEventTab(1, this.AllFaultsArray, dataObject);
                            this.WriteHTMLPage(Path.Combine(this.strPathHTMLReport, "1_" + ResourceReportFilenames.FilenamePageEventMemoryFault),
                                                this.strHTMLCodeEventMemNavMajorFault + "<br class='comment01'>" +
                                                EventTabPageCode[0], 
                                                ResourceReportHTMLCode.HTMLCodeJSEventMem, EventTabPageCode[1] + this.JSEndCodeForHeader);
                        }

						// Same paging scheme for notes, with the note filename and the note
						// strips.
						if (this.iNrOfNotes > 1)
						{
							for (int i = 1; i <= this.iNrOfNotes; i++)
							{
								EventTabPageCode = this.SingleEventTab(i, this.AllNotesArray, dataObject);
                                this.WriteHTMLPage(Path.Combine(this.strPathHTMLReport, i.ToString() + "_" + ResourceReportFilenames.FilenamePageEventMemoryNote),
                                                    this.strHTMLCodeEventMemNavMajorNote + "<br class='comment01'>" +
                                                    this.strHTMLCodeEventMemNavMinorNote[i - 1] + "<br class='comment01'>" +
                                                    EventTabPageCode[0], 
                                                    ResourceReportHTMLCode.HTMLCodeJSEventMem, EventTabPageCode[1] + this.JSEndCodeForHeader);
                            }
						}
						else
						{
							EventTabPageCode = this.SingleEventTab(1, this.AllNotesArray, dataObject);
                            this.WriteHTMLPage(Path.Combine(this.strPathHTMLReport, "1_" + ResourceReportFilenames.FilenamePageEventMemoryNote),
                                                this.strHTMLCodeEventMemNavMajorNote + "<br class='comment01'>" +
                                                EventTabPageCode[0], 
                                                ResourceReportHTMLCode.HTMLCodeJSEventMem, EventTabPageCode[1] + this.JSEndCodeForHeader);
                        }

						// Same paging scheme for early warnings, with the early-warning filename
						// and strips.
						if (this.iNrOfEarlyWarnings > 1)
						{
							for (int i = 1; i <= this.iNrOfEarlyWarnings; i++)
							{
								EventTabPageCode = this.SingleEventTab(i, this.AllEarlyWarningsArray, dataObject);
                                this.WriteHTMLPage(Path.Combine(this.strPathHTMLReport, i.ToString() + "_" + ResourceReportFilenames.FilenamePageEventMemoryEarlyWarning),
                                                    this.strHTMLCodeEventMemNavMajorEarly + "<br class='comment01'>" +
                                                    this.strHTMLCodeEventMemNavMinorEarly[i - 1] + "<br class='comment01'>" +
                                                    EventTabPageCode[0], 
                                                    ResourceReportHTMLCode.HTMLCodeJSEventMem, EventTabPageCode[1] + this.JSEndCodeForHeader);
                            }
						}
						else
						{
							EventTabPageCode = this.SingleEventTab(1, this.AllEarlyWarningsArray, dataObject);
                            this.WriteHTMLPage(Path.Combine(this.strPathHTMLReport, "1_" + ResourceReportFilenames.FilenamePageEventMemoryEarlyWarning),
                                                this.strHTMLCodeEventMemNavMajorEarly + "<br class='comment01'>" +
                                                EventTabPageCode[0], 
                                                ResourceReportHTMLCode.HTMLCodeJSEventMem, EventTabPageCode[1] + this.JSEndCodeForHeader);
                        }
						#endregion
					}
					else
					{

						//Content HistoryTab schreiben
						this.strHTMLCodeEventMemHeader = CreateEventMemStatusCode(true);
						// Valid data without an event array: the header shows the deleted state
						// and the content becomes the empty-memory message. No single-event pages
						// are written in this case.
						this.strHTMLCodeHeader = this.objPageHeaderGen.GetHeaderHTMLTab(this.strHTMLCodeEventMemHeader);
						//Hinweis kein Ereignis
						this.strHTMLCodeContent = HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("EventMemory", "ID_003005", "?_Empty"), 
										   ResourceReportFilenames.FilenameImageInfo, HtmlStyle.None).ToString();

					}
				}
				else
				{
					//Hinweis kein Ereignis
					this.strHTMLCodeContent = HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("EventMemory", "ID_000044", "?_Empty"), 
									   ResourceReportFilenames.FilenameImageInfo, HtmlStyle.None).ToString();

				}
			}
			catch (Exception)
			{
				// Any exception above replaces the content with the invalid-data text, but with
				// the attention image instead of the info image. Pages already written before the
				// exception stay on disk.
				this.strHTMLCodeContent = HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("EventMemory", "ID_000044", "?_Empty"), 
												   ResourceReportFilenames.FilenameImageAttention, HtmlStyle.None).ToString();
			}
		}


		/// <summary>
		/// Erstelle den Tab für alle Ereignisse
		/// </summary>
		private string GeneralEventTab(VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWA5_ECUFile dataObject)
        {

			// Builds one wide table with a legend column and one column per filtered event, so
			// column i+1 holds AllEventsArray row i. With no events, the empty-memory message is
			// returned instead.
			if (this.iNrOfEvents > 0)
			{
				// The 51 rows cover the summary, description, timing, environment and valve
				// sections. Rows 18, 23 and 28 are section headers whose text sits in column 1 and
				// is merged across all event columns by the merge entries built at the end.
				HtmlTabField[,] DataForTab = new HtmlTabField[51, (this.iNrOfEvents + 1)];

				int iBeginnBlock2 = 18;
				int iBeginnBlock3 = 23;
				int iBeginnBlock4 = 28;

				HtmlTabMergeRow[] TheMergeInformations = new HtmlTabMergeRow[3];

				//Variablen für Formatierung
				bool fullsize = true;
				// The default is full width with value 100. A single event uses width 500 with
				// fullsize off, so one event column is not stretched across the page.
				int overalltabwith = 100;


				//Spezialfalle für einen Fehler
				if (this.iNrOfEvents == 1)
				{
					fullsize = false;
					overalltabwith = 500;
				}
								
				//Setze die Legenden
				DataForTab[0, 0].value = "";
				DataForTab[1, 0].value = "";
				// Legend texts come from the language file, with '???' or 'Not available' shown
				// when a key has no text. Rows 4, 21 and 26 join two keys with a line break.
				DataForTab[2, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000060", "???");
				DataForTab[3, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000061", "???");
				DataForTab[4, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000062", "???") + " <BR> " + this.objXmlReader.GetLanguageNode("EventMemory", "ID_000063", "???");
				DataForTab[5, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000064", "Not available");
				DataForTab[6, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000065", "Not available");
				DataForTab[7, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000091", "???");
				DataForTab[8, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000092", "???");
				DataForTab[9, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000090", "???");
				DataForTab[10, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000066", "???");
				DataForTab[11, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000067", "???");
				DataForTab[12, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000068", "???");
				DataForTab[13, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000069", "???");
                DataForTab[14, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000070", "???");
                DataForTab[15, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000071", "???");
				DataForTab[16, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000072", "???");
				DataForTab[17, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000073", "???");
				// Section header text goes into column 1 because the merge spans columns 1 to N;
				// column 0 of this row receives no value.
				DataForTab[18, 1].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000074", "???");
				DataForTab[19, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000075", "???");
				DataForTab[20, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000076", "???");
				DataForTab[21, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000077", "???") + " <BR> " + this.objXmlReader.GetLanguageNode("EventMemory", "ID_000078", "???");
				DataForTab[22, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000079", "???");
				DataForTab[23, 1].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000080", "???");
				DataForTab[24, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000081", "???");
				DataForTab[25, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000082", "???");
				DataForTab[26, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000083", "???") + " <BR> " + this.objXmlReader.GetLanguageNode("EventMemory", "ID_000084", "???");
				DataForTab[27, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000085", "???");
				DataForTab[28, 0].value = "";
				DataForTab[28, 1].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000086", "???");
				DataForTab[29, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000087", "???");
				DataForTab[30, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000088", "???");
				DataForTab[31, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000089", "???");
				DataForTab[32, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000201", "???");
				DataForTab[33, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000202", "???");
				DataForTab[34, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000203", "???");
				DataForTab[35, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000204", "???");
				DataForTab[36, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000205", "???");
				DataForTab[37, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000206", "???");
				DataForTab[38, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000207", "???");
				DataForTab[39, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000208", "???");
				DataForTab[40, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000209", "???");
				DataForTab[41, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000301", "???");
				DataForTab[42, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000302", "???");
				DataForTab[43, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000303", "???");
				DataForTab[44, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000304", "???");
				DataForTab[45, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000305", "???");
				DataForTab[46, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000306", "???");
				DataForTab[47, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000307", "???");
				DataForTab[48, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000308", "???");
				DataForTab[49, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000309", "???");
				DataForTab[50, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000310", "???");

				//Setze die Formate Legende
				this.FormatValueBright.width = 230;
				DataForTab[0, 0].format = this.FormatEmptyValue;
				DataForTab[1, 0].format = this.FormatEmptyValue;
                DataForTab[2, 0].format = this.FormatHLegendBlueBright;
                DataForTab[3, 0].format = this.FormatVLegendeBright;
                DataForTab[4, 0].format = this.FormatVLegendeBright;
                DataForTab[5, 0].format = this.FormatVLegendeBright;
                DataForTab[6, 0].format = this.FormatVLegendeBright;
                DataForTab[7, 0].format = this.FormatVLegendeBright;
                DataForTab[8, 0].format = this.FormatVLegendeBright;
                DataForTab[9, 0].format = this.FormatVLegendeBright;
                DataForTab[10, 0].format = this.FormatVLegendeBright;
                DataForTab[11, 0].format = this.FormatVLegendeBright;
                DataForTab[12, 0].format = this.FormatVLegendeBright;
                DataForTab[13, 0].format = this.FormatVLegendeBright;
                DataForTab[14, 0].format = this.FormatVLegendeBright;
                DataForTab[15, 0].format = this.FormatVLegendeBright;
                DataForTab[16, 0].format = this.FormatVLegendeBright;
                DataForTab[17, 0].format = this.FormatVLegendeBright;
                DataForTab[18, 0].format = this.FormatVLegendeBright;
                DataForTab[18, 1].format = this.FormatHLegendBlueBright;
                DataForTab[19, 0].format = this.FormatVLegendeBright;
                DataForTab[20, 0].format = this.FormatVLegendeBright;
                DataForTab[21, 0].format = this.FormatVLegendeBright;
                DataForTab[22, 0].format = this.FormatVLegendeBright;
                DataForTab[23, 0].format = this.FormatVLegendeBright;
                DataForTab[23, 1].format = this.FormatHLegendBlueBright;
                DataForTab[24, 0].format = this.FormatVLegendeBright;
                DataForTab[24, 0].format = this.FormatVLegendeBright;
                DataForTab[25, 0].format = this.FormatVLegendeBright;
                DataForTab[26, 0].format = this.FormatVLegendeBright;
                DataForTab[27, 0].format = this.FormatVLegendeBright;
                DataForTab[28, 0].format = this.FormatVLegendeBright;
                DataForTab[28, 1].format = this.FormatHLegendBlueBright;
                DataForTab[29, 0].format = this.FormatVLegendeBright;
                DataForTab[30, 0].format = this.FormatVLegendeBright;
                DataForTab[31, 0].format = this.FormatVLegendeBright;
                DataForTab[32, 0].format = this.FormatVLegendeBright;
                DataForTab[33, 0].format = this.FormatVLegendeBright;
                DataForTab[34, 0].format = this.FormatVLegendeBright;
                DataForTab[35, 0].format = this.FormatVLegendeBright;
                DataForTab[36, 0].format = this.FormatVLegendeBright;
                DataForTab[37, 0].format = this.FormatVLegendeBright;
                DataForTab[38, 0].format = this.FormatVLegendeBright;
                DataForTab[39, 0].format = this.FormatVLegendeBright;
                DataForTab[40, 0].format = this.FormatVLegendeBright;
                DataForTab[41, 0].format = this.FormatVLegendeBright;
                DataForTab[42, 0].format = this.FormatVLegendeBright;
                DataForTab[43, 0].format = this.FormatVLegendeBright;
                DataForTab[44, 0].format = this.FormatVLegendeBright;
                DataForTab[45, 0].format = this.FormatVLegendeBright;
                DataForTab[46, 0].format = this.FormatVLegendeBright;
                DataForTab[47, 0].format = this.FormatVLegendeBright;
                DataForTab[48, 0].format = this.FormatVLegendeBright;
                DataForTab[49, 0].format = this.FormatVLegendeBright;
                DataForTab[50, 0].format = this.FormatVLegendeBright;
				// Restores the shared FormatValueBright width to -1 after the legend block, so
				// every later user of that format sees -1 again.
				this.FormatValueBright.width = -1;

				for (int i = 0; i < this.iNrOfEvents; i++)
				{
					//Hole Bedeutung des aktuellen Ereignisses
					EventINIFile.EventINIDesciprtionData theSingleEventDescriptionData = this.EvINImanager.GetEventINIData((int)this.AllEventsArray[i, 2] * 256 + (int)this.AllEventsArray[i, 3], ECUHardwareTyp.EDS, ProjectTyp.PSCan, "???", this.ReplaceList);
					EventINIFile.EventINIDesciprtionData theSinglePrioEventDescriptionData = this.EvINImanager.GetEventINIData((int)this.AllEventsArray[i, 2] * 256 + (int)this.AllEventsArray[i, 4], ECUHardwareTyp.EDS, ProjectTyp.PSCan, "???", this.ReplaceList);
					//Legende und Inhalt füllen
					DataForTab[0, i + 1].value = "";
					// Row 1 shows the priority image followed by the active or inactive image.
					DataForTab[1, i + 1].value = this.GetPrioImageString(this.AllEventsArray[i, 5]) + this.GetActiveImageString(this.AllEventsArray[i, 1]);
					// Column 92 gives the displayed number. The priority picks the group label
					// through GetPrioTextINICode; for example, priority 4 reads key ID_000056.
					DataForTab[2, i + 1].value = "N° " + this.AllEventsArray[i, 92].ToString() + " / " + this.objXmlReader.GetLanguageNode("EventMemory", "ID_" + this.GetPrioTextINICode(this.AllEventsArray[i, 5]), "???");


					// When the code has no entry in the description file, only the hex code is
					// shown and every other text row becomes 'n.a.'.
					if (theSingleEventDescriptionData.DataIsValid)
					{
						DataForTab[3, i + 1].value = theSingleEventDescriptionData.FaultCodeHex;
						DataForTab[4, i + 1].value = this.GetRepairManualLinksString(theSingleEventDescriptionData.FaultCodeHex);
						DataForTab[5, i + 1].value = theSingleEventDescriptionData.FaultLocation;
						DataForTab[6, i + 1].value = theSingleEventDescriptionData.FaultType;
						DataForTab[7, i + 1].value = theSingleEventDescriptionData.SetConditions;
						DataForTab[8, i + 1].value = theSingleEventDescriptionData.TestConditions;
						// The '???' placeholder is replaced by a blank in the version text, while
						// in the fault type from the second lookup it becomes '---'.
						DataForTab[9, i + 1].value = theSingleEventDescriptionData.VersionsInformation.Replace("???", " ");

						DataForTab[10, i + 1].value = theSinglePrioEventDescriptionData.FaultType.Replace("???", "---");
						DataForTab[11, i + 1].value = theSingleEventDescriptionData.SystemResponse;
						DataForTab[12, i + 1].value = theSingleEventDescriptionData.PossibleCauses;
						DataForTab[13, i + 1].value = theSingleEventDescriptionData.Instruction;
					}
					else
					{
						// Same code formula as the lookup key, formatted as six hex digits so it
						// matches the code shown for described events.
						DataForTab[3, i + 1].value = (((int)this.AllEventsArray[i, 2] * 256) + (int)this.AllEventsArray[i, 3]).ToString("X6");
						DataForTab[4, i + 1].value = "n.a.";
						DataForTab[5, i + 1].value = "n.a.";
						DataForTab[6, i + 1].value = "n.a.";
						DataForTab[7, i + 1].value = "n.a.";
						DataForTab[8, i + 1].value = "n.a.";
						DataForTab[9, i + 1].value = "n.a.";

						DataForTab[10, i + 1].value = "n.a.";
						DataForTab[11, i + 1].value = "n.a.";
						DataForTab[12, i + 1].value = "n.a.";
						DataForTab[13, i + 1].value = "n.a.";
					}
					// Rows 14 to 17 show the state text, the raw priority digit, a priority text
					// and the occurrence counter. The priority text key is the priority plus 10 as
					// six digits, so priority 3 reads ID_000013.
					DataForTab[14, i + 1].value = this.GetEventStateString(this.AllEventsArray[i, 1]);
					DataForTab[15, i + 1].value = this.AllEventsArray[i, 5].ToString("D1");
					DataForTab[16, i + 1].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_" + ((this.AllEventsArray[i, 5]) + 10).ToString("D6"), "---", "|", "<br>");
					// Counters above 250 are shown as '> 250' instead of the raw value, both here
					// and in the single-event overview.
					if (this.AllEventsArray[i, 7] <= 250)
					{
						DataForTab[17, i + 1].value = this.AllEventsArray[i, 7].ToString();
					}
					else
					{
						DataForTab[17, i + 1].value = "> 250";
					}
					// Rows 19 to 22 describe the first occurrence: columns 8 and 10 as durations,
					// columns 44 down to 39 as year, month, day, hour, minute and second, and
					// column 37 as mileage. Rows 24 to 27 repeat this for the last occurrence with
					// columns 9, 11, 50 to 45 and 38.
					DataForTab[19, i + 1].value = this.GetTimeRiseFallString(this.AllEventsArray[i, 8], TimeImageSources.TimeStart1);
					DataForTab[20, i + 1].value = this.GetTimeRiseFallString(this.AllEventsArray[i, 10], TimeImageSources.TimeStart2);
					DataForTab[21, i + 1].value = this.GetTimeDateString(this.AllEventsArray[i, 44], this.AllEventsArray[i, 43], this.AllEventsArray[i, 42], this.AllEventsArray[i, 41], this.AllEventsArray[i, 40], this.AllEventsArray[i, 39], TimeImageSources.TimeDate);
					DataForTab[22, i + 1].value = this.GetMilageString(this.AllEventsArray[i, 37]);
					DataForTab[24, i + 1].value = this.GetTimeRiseFallString(this.AllEventsArray[i, 9], TimeImageSources.TimeEnd1);
					DataForTab[25, i + 1].value = this.GetTimeRiseFallString(this.AllEventsArray[i, 11], TimeImageSources.TimeEnd2);
					DataForTab[26, i + 1].value = this.GetTimeDateString(this.AllEventsArray[i, 50], this.AllEventsArray[i, 49], this.AllEventsArray[i, 48], this.AllEventsArray[i, 47], this.AllEventsArray[i, 46], this.AllEventsArray[i, 45], TimeImageSources.TimeDate);
					DataForTab[27, i + 1].value = this.GetMilageString(this.AllEventsArray[i, 38]);
					// Column 6 is one word read three ways: the operating state, and two further
					// states from its low byte and its high byte.
					DataForTab[29, i + 1].value = this.GetECUstateString(this.AllEventsArray[i, 6]);
					DataForTab[30, i + 1].value = this.GetSMANstateString(this.AllEventsArray[i, 6]);
					DataForTab[31, i + 1].value = this.GetBMANstateString(this.AllEventsArray[i, 6]);
					// Environment values: speed from column 17, engine speed 16, two oil
					// temperatures 18 and 19, oil level 21, two pedal values 12 and 13, and two
					// torques 14 and 15. Ten valve states follow from columns 23 to 32.
					DataForTab[32, i + 1].value = this.GetSpeedString(this.AllEventsArray[i, 17]);
					DataForTab[33, i + 1].value = this.GetEngineSpeedString(this.AllEventsArray[i, 16]);
					DataForTab[34, i + 1].value = this.GetOilTempString(this.AllEventsArray[i, 18]);
					DataForTab[35, i + 1].value = this.GetOilTempString(this.AllEventsArray[i, 19]);
					DataForTab[36, i + 1].value = this.GetOilLevelString(this.AllEventsArray[i, 21]);
					DataForTab[37, i + 1].value = this.GetPedalLevelString(this.AllEventsArray[i, 12]);
					DataForTab[38, i + 1].value = this.GetPedalLevelString(this.AllEventsArray[i, 13]);
					DataForTab[39, i + 1].value = this.GetTorqueString(this.AllEventsArray[i, 14]);
					DataForTab[40, i + 1].value = this.GetTorqueString(this.AllEventsArray[i, 15]);
					DataForTab[41, i + 1].value = this.GetMVStateString(this.AllEventsArray[i, 23]);
					DataForTab[42, i + 1].value = this.GetMVStateString(this.AllEventsArray[i, 24]);
					DataForTab[43, i + 1].value = this.GetMVStateString(this.AllEventsArray[i, 25]);
					DataForTab[44, i + 1].value = this.GetMVStateString(this.AllEventsArray[i, 26]);
					DataForTab[45, i + 1].value = this.GetMVStateString(this.AllEventsArray[i, 27]);
					DataForTab[46, i + 1].value = this.GetMVStateString(this.AllEventsArray[i, 28]);
					DataForTab[47, i + 1].value = this.GetMVStateString(this.AllEventsArray[i, 29]);
					DataForTab[48, i + 1].value = this.GetMVStateString(this.AllEventsArray[i, 30]);
					DataForTab[49, i + 1].value = this.GetMVStateString(this.AllEventsArray[i, 31]);
					DataForTab[50, i + 1].value = this.GetMVStateString(this.AllEventsArray[i, 32]);

					//Setze die Formate Inhalt
					DataForTab[0, i + 1].format = this.FormatEmptyValue;
					DataForTab[1, i + 1].format = this.FormatEmptyValue;
                    DataForTab[2, i + 1].format = this.FormatHLegendBlueBright;
                    DataForTab[3, i + 1].format = this.FormatValueBright;
					DataForTab[4, i + 1].format = this.FormatValueBright;
					DataForTab[5, i + 1].format = this.FormatValueBright;
					DataForTab[6, i + 1].format = this.FormatValueBright;
					DataForTab[7, i + 1].format = this.FormatValueBright;
					DataForTab[8, i + 1].format = this.FormatValueBright;
					DataForTab[9, i + 1].format = this.FormatValueBright;
					DataForTab[10, i + 1].format = this.FormatValueBright;
					DataForTab[11, i + 1].format = this.FormatValueBright;
					DataForTab[12, i + 1].format = this.FormatValueBright;
					DataForTab[13, i + 1].format = this.FormatValueBright;
					DataForTab[14, i + 1].format = this.FormatValueBright;
					DataForTab[15, i + 1].format = this.FormatValueBright;
					DataForTab[16, i + 1].format = this.FormatValueBright;
					DataForTab[17, i + 1].format = this.FormatValueBright;
					// Rows 18, 23 and 28 are the merged header rows; their value cells only get an
					// alignment here, no shared format.
					DataForTab[18, i + 1].format.align = Alignment.Left;
					DataForTab[19, i + 1].format = this.FormatValueBright;
					DataForTab[20, i + 1].format = this.FormatValueBright;
					DataForTab[21, i + 1].format = this.FormatValueBright;
					DataForTab[22, i + 1].format = this.FormatValueBright;
					// Time, date and mileage cells are right-aligned after taking the shared value
					// format.
					DataForTab[19, i + 1].format.align = Alignment.Right;
					DataForTab[20, i + 1].format.align = Alignment.Right;
					DataForTab[21, i + 1].format.align = Alignment.Right;
					DataForTab[22, i + 1].format.align = Alignment.Right;
					DataForTab[24, i + 1].format = this.FormatValueBright;
					DataForTab[25, i + 1].format = this.FormatValueBright;
					DataForTab[26, i + 1].format = this.FormatValueBright;
					DataForTab[27, i + 1].format = this.FormatValueBright;
					DataForTab[23, i + 1].format.align = Alignment.Left;
					DataForTab[24, i + 1].format.align = Alignment.Right;
					DataForTab[25, i + 1].format.align = Alignment.Right;
					DataForTab[26, i + 1].format.align = Alignment.Right;
					DataForTab[27, i + 1].format.align = Alignment.Right;
					DataForTab[28, i + 1].format.align = Alignment.Left;
					DataForTab[29, i + 1].format = this.FormatValueBright;
					DataForTab[30, i + 1].format = this.FormatValueBright;
					DataForTab[31, i + 1].format = this.FormatValueBright;
					DataForTab[32, i + 1].format = this.FormatValueBright;
					DataForTab[33, i + 1].format = this.FormatValueBright;
					DataForTab[34, i + 1].format = this.FormatValueBright;
					DataForTab[35, i + 1].format = this.FormatValueBright;
					DataForTab[36, i + 1].format = this.FormatValueBright;
					DataForTab[37, i + 1].format = this.FormatValueBright;
					DataForTab[38, i + 1].format = this.FormatValueBright;
					DataForTab[39, i + 1].format = this.FormatValueBright;
					DataForTab[40, i + 1].format = this.FormatValueBright;
					DataForTab[41, i + 1].format = this.FormatValueBright;
					DataForTab[42, i + 1].format = this.FormatValueBright;
					DataForTab[43, i + 1].format = this.FormatValueBright;
					DataForTab[44, i + 1].format = this.FormatValueBright;
					DataForTab[45, i + 1].format = this.FormatValueBright;
					DataForTab[46, i + 1].format = this.FormatValueBright;
					DataForTab[47, i + 1].format = this.FormatValueBright;
					DataForTab[48, i + 1].format = this.FormatValueBright;
					DataForTab[49, i + 1].format = this.FormatValueBright;
					DataForTab[50, i + 1].format = this.FormatValueBright;
				}

                // Each merge entry joins iNrOfEvents cells of one header row, starting at column
                // 1. With four events, columns 1 to 4 of row 18 become one cell under the header
                // text.
                TheMergeInformations[0].row = iBeginnBlock2;
                TheMergeInformations[0].startpos = 1;
                TheMergeInformations[0].NumberOfCells = (int)this.iNrOfEvents;

                TheMergeInformations[1].row = iBeginnBlock3;
                TheMergeInformations[1].startpos = 1;
                TheMergeInformations[1].NumberOfCells = (int)this.iNrOfEvents;

                TheMergeInformations[2].row = iBeginnBlock4;
                TheMergeInformations[2].startpos = 1;
                TheMergeInformations[2].NumberOfCells = (int)this.iNrOfEvents;
                // Width and fullsize come from the single-event rule above; the three merges close
                // the header rows.
                return HTMLWriter.Table(DataForTab, 0, 0, overalltabwith, fullsize, TheMergeInformations).ToString();
			}
			else
			{
				// No filtered events: the same empty-memory message as an absent event array.
				return this.GetHTMLCodeNoEvent();
			}
        }


		/// <summary>
		/// Erstelle den Tab für einen einzelnen Fehler
		/// </summary>
		/// <param name="EventNr">Nummer des Fehlers im Array</param>
		/// <param name="EventsArray">Das Array in dem der Fehler liegt.</param>
		/// <returns>Ein Array mit dem HTML Code für den Tab</returns>
		private string[] SingleEventTab(int EventNr, uint[,] EventsArray, VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWA5_ECUFile dataObject)
		{
			// Slot 0 holds the page body and slot 1 the script that goes at the end of the page.
			string[] EventPageCode = new string[2];
			// EventNr is one-based. For a group array with zero rows even 1 fails this test, and
			// the no-entry message is returned with an empty script.
			if(EventNr <= EventsArray.GetLength(0))
			{
				string SingleEventTotalString = "";
				string SEInformationString1 = "";
				string SEInformationString2 = "";
				string SEInformationString3 = "";
				
				// From here on, EventNr is a zero-based row index, and every section builder below
				// receives it in that form.
				EventNr--;

				//Hole Bedeutung des aktuellen Ereignisses
				EventINIFile.EventINIDesciprtionData theSingleEventDescriptionData = this.EvINImanager.GetEventINIData((int)EventsArray[EventNr, 2] * 256 + (int)EventsArray[EventNr, 3], ECUHardwareTyp.EDS, ProjectTyp.PSCan, "???", this.ReplaceList);
				// Same two lookups as in GeneralEventTab: the event code from columns 2 and 3, and
				// the second code from columns 2 and 4.
				EventINIFile.EventINIDesciprtionData theSinglePrioEventDescriptionData = this.EvINImanager.GetEventINIData((int)EventsArray[EventNr, 2] * 256 + (int)EventsArray[EventNr, 4], ECUHardwareTyp.EDS, ProjectTyp.PSCan, "???", this.ReplaceList);

				// Each section builder returns complete HTML. Most catch their own failures and
				// return a message instead, but the timing section has no such guard.
				SEInformationString1 = GetHTMLCodeEventOverviewTab(EventNr, EventsArray, theSingleEventDescriptionData);
				SEInformationString2 = GetHTMLCodeEventDescriptionTab(EventNr, EventsArray, theSingleEventDescriptionData, theSinglePrioEventDescriptionData);
				SEInformationString3 = GetHTMLCodeEventEnvironmentTab(EventNr, EventsArray, theSingleEventDescriptionData);
				string temp1 = GetHTMLCodeEventTiming(EventNr, EventsArray);
				string temp2 = GetHTMLCodeExpertInformation(EventNr, EventsArray, theSingleEventDescriptionData);
				string temp3 = GetHTMLCodeAdditionFMITabs(EventNr, EventsArray, dataObject.Software);
				// The tab strip links ShowEMB1() to ShowEMB5() and uses tab IDs EventMemTabID1 to
				// EventMemTabID5, matching the block IDs below by number.
				string temp4 = GetHTMLCodeEventRegTabs();

				SingleEventTotalString = temp4 + "<br><br>" + SEInformationString1 + "<br>";
				SingleEventTotalString += "<br>";
				// Only block 1, the description, starts visible. Blocks 2 to 5 hold environment,
				// timing, expert and priority data in the same order as the tab strip, so
				// reordering one side requires reordering the other.
				SingleEventTotalString += "<div id='EventMemBlockID1'  style='display:block'>" + SEInformationString2 + "</div>";
				SingleEventTotalString += "<div id='EventMemBlockID2'  style='display:none'>" + SEInformationString3 + "</div>";
				SingleEventTotalString += "<div id='EventMemBlockID3'  style='display:none'>" + temp1 + "</div>";
				SingleEventTotalString += "<div id='EventMemBlockID4'  style='display:none'>" + temp2 + "</div>";
				SingleEventTotalString += "<div id='EventMemBlockID5'  style='display:none'>" + temp3 + "</div>";

				EventPageCode[0] = SingleEventTotalString;
				// The script slot calls CheckEventTabCookieSetting once the page body has loaded.
				EventPageCode[1] = "<script type='text/javascript'> CheckEventTabCookieSetting();  </script>";
			}
			else
			{
				EventPageCode[0] = HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("EventMemory", "ID_003004", "?_Empty"), 
											    ResourceReportFilenames.FilenameImageInfo, HtmlStyle.None).ToString();
				EventPageCode[1] = "";
			}

			return EventPageCode;
		}

        /// <summary>
        /// Erstelle Code für keinen Eintrag
        /// </summary>
        private string GetHTMLCodeNoEvent()
        {
            // Wraps the empty-memory message, the same text CreateEventMemContent uses when no
            // event array exists.
            System.Text.StringBuilder strHTMLCodeContent = new System.Text.StringBuilder("");

            strHTMLCodeContent.Append(HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("EventMemory", "ID_003005", "?_Empty"),
                            ResourceReportFilenames.FilenameImageInfo, HtmlStyle.None).ToString());

            return strHTMLCodeContent.ToString();
        }


		/// <summary>
		/// Erstellt eine Hauptregisterseite.
		/// </summary>
		/// <returns>Registerseite als Stringwert.</returns>
		private string CreateMajorTabPage(ReportPages hotPage)
		{
			// Five tabs show a group label with its current count, for example 'label (3) '. The
			// group tabs link to page 1_ of their group, and the last tab links to the all-events
			// page. Exactly one tab is marked current, the one matching hotPage.
			HTMLTabPage TabPage1 = new HTMLTabPage();
			TabPage1.Name = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000055", "???") + " (" + this.iNrOfErrors.ToString() + ") ";
			TabPage1.Link = "1_" + ResourceReportFilenames.FilenamePageEventMemoryError;

			HTMLTabPage TabPage2 = new HTMLTabPage();
			TabPage2.Name = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000056", "???") + " (" + this.iNrOfFaults.ToString() + ") ";
			TabPage2.Link = "1_" + ResourceReportFilenames.FilenamePageEventMemoryFault;

			HTMLTabPage TabPage3 = new HTMLTabPage();
			TabPage3.Name = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000057", "???") + " (" + this.iNrOfNotes.ToString() + ") "; 
			TabPage3.Link = "1_" + ResourceReportFilenames.FilenamePageEventMemoryNote;

			HTMLTabPage TabPage4 = new HTMLTabPage();
			TabPage4.Name = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000058", "???") + " (" + this.iNrOfEarlyWarnings.ToString() + ") "; 
			TabPage4.Link = "1_" + ResourceReportFilenames.FilenamePageEventMemoryEarlyWarning;

			HTMLTabPage TabPage5 = new HTMLTabPage();
			TabPage5.Name = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000000", "???") + " (" + this.iNrOfEvents.ToString() + ") "; 
			TabPage5.Link = ResourceReportFilenames.FilenamePageEventMemoryGeneral;

			List<HTMLTabPage> myTabPages = new List<HTMLTabPage>();

			if (hotPage == ReportPages.Error)
			{
				TabPage1.Current = true;
			}
			else
			{
				TabPage1.Current = false;
			}

			if (hotPage == ReportPages.Fault)
			{
				TabPage2.Current = true;
			}
			else
			{
				TabPage2.Current = false;
			}

			if (hotPage == ReportPages.Note)
			{
				TabPage3.Current = true;
			}
			else
			{
				TabPage3.Current = false;
			}
			if (hotPage == ReportPages.Early)
			{
				TabPage4.Current = true;
			}
			else
			{
				TabPage4.Current = false;
			}
			if (hotPage == ReportPages.General)
			{
				TabPage5.Current = true;
			}
			else
			{
				TabPage5.Current = false;
			}
			myTabPages.Add(TabPage1);
			myTabPages.Add(TabPage2);
			myTabPages.Add(TabPage3);
			myTabPages.Add(TabPage4);
			myTabPages.Add(TabPage5);
			return HTMLWriter.TabControl(myTabPages).ToString();
		}


        /// <summary>
        /// Erstelle Code für die Unterregisterseiten einer Gruppe.
        /// </summary>
        /// <returns>Registerseiten als Stringwerte.</returns>
		private string[] CreateMinorTabPage(ReportPages hotPage)
		{
			try
			{
				string strFilename = "";
				string strHeader = "";
				int iNumberOfEntries = 0;
				uint[,] SomeEvents = null;

				// Picks the file name, label, count and source array for the requested group.
				// General is handled as well, although CreateEventMemContent only asks for the
				// four groups.
				switch (hotPage)
				{
					case ReportPages.Early:
						strFilename = ResourceReportFilenames.FilenamePageEventMemoryEarlyWarning;
						strHeader = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000058", "???");
						iNumberOfEntries = (int)this.iNrOfEarlyWarnings;
						SomeEvents = new uint[this.AllEarlyWarningsArray.GetLength(0), this.AllEarlyWarningsArray.GetLength(1)];
						SomeEvents = this.AllEarlyWarningsArray;
						break;
					case ReportPages.Error:
						strFilename = ResourceReportFilenames.FilenamePageEventMemoryError;
						strHeader = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000055", "???");
						iNumberOfEntries = (int)this.iNrOfErrors;
						SomeEvents = new uint[this.AllErrorsArray.GetLength(0), this.AllErrorsArray.GetLength(1)];
						SomeEvents = this.AllErrorsArray;
						break;
					case ReportPages.Fault:
						strFilename = ResourceReportFilenames.FilenamePageEventMemoryFault;
						strHeader = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000056", "???");
						iNumberOfEntries = (int)this.iNrOfFaults;
						SomeEvents = new uint[this.AllFaultsArray.GetLength(0), this.AllFaultsArray.GetLength(1)];
						SomeEvents = this.AllFaultsArray;
						break;
					case ReportPages.General:
						strFilename = ResourceReportFilenames.FilenamePageEventMemoryGeneral;
						strHeader = "";
						iNumberOfEntries = (int)this.iNrOfEvents;
						SomeEvents = new uint[this.AllEventsArray.GetLength(0), this.AllEventsArray.GetLength(1)];
						SomeEvents = this.AllEventsArray;
						break;
					case ReportPages.Note:
						strFilename = ResourceReportFilenames.FilenamePageEventMemoryNote;
						strHeader = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000057", "???");
						iNumberOfEntries = (int)this.iNrOfNotes;
						SomeEvents = new uint[this.AllNotesArray.GetLength(0), this.AllNotesArray.GetLength(1)];
						SomeEvents = this.AllNotesArray;
						break;
				}

				//Deklariere Return-Array
				string[] EventTabReturnHTMLString;

				//Hilfsvariablen definieren
				List<HTMLTabPage> TabPageList;
				HTMLTabPage StandardTabPage;

				// For N events the result has N strips. Each strip lists all N events, labelled
				// with the group name and six-digit hex code and linked to the '<j>_' pages, and
				// strip i marks tab i as current. With two faults, strip 0 marks 1_ current and
				// strip 1 marks 2_ current, so the work grows with N squared.
				if (iNumberOfEntries > 1)
				{
                    EventTabReturnHTMLString = new string[iNumberOfEntries];

					for (int i = 1; i <= iNumberOfEntries; i++)
					{
						TabPageList = new List<HTMLTabPage>();
						for (int j = 1; j <= iNumberOfEntries; j++)
						{
							StandardTabPage = new HTMLTabPage();
							StandardTabPage.Name = strHeader + " " + (((int)SomeEvents[j - 1, 2] * 256) + (int)SomeEvents[j - 1, 3]).ToString("X6");
							StandardTabPage.Link = j.ToString() + "_" + strFilename;
							
							if (i == j)
							{
								StandardTabPage.Current = true;
							}
							else
							{
								StandardTabPage.Current = false;
							}

							TabPageList.Add(StandardTabPage);

						}
						EventTabReturnHTMLString[i - 1] = HTMLWriter.TabControl(TabPageList).ToString();
					}
				}
				else 
				{
					// With zero or one entry, a single '<br>' placeholder is returned.
					EventTabReturnHTMLString = new string[1];
					EventTabReturnHTMLString[0] = "<br>";
				}
				return EventTabReturnHTMLString;

			}
			catch (Exception)
			{
				// Any failure, such as a group array that has not been created yet, returns null
				// instead of throwing.
				return null;
			}



		}


		/// <summary>
		/// Erstelle den Code für den Ereignisspeicher im Kopfbereich
		/// </summary>
		private string CreateEventMemStatusCode(bool EventMemIsDeleted)
		{
			string strVariableLegend = "";
			string strVariableContent = "";
			string pathVariableIcon = "";
			string pathVariableFilterIcon = "";

            // Creates the EventMem folder under the report path before the filter image is saved
            // into it. CreateDirectory does nothing when the folder already exists.
            System.IO.Directory.CreateDirectory(Path.Combine(this.strPathHTMLReport, "EventMem"));

			//Erstelle LogoFile
			pathVariableFilterIcon = Path.Combine(this.strPathHTMLReport, "EventMem", "Priority.png");

			// Renders the eight filter flags as check boxes into Priority.png; the image is then
			// referenced below by its absolute path.
			this.CreatePictureFilterPriorities(	
					this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio1,
					this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio2,
					this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio3,
					this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio4,
					this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio5,
					this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio6,
					this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio7,
					this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio8,
					pathVariableFilterIcon);

			//Baue HTMLString auf
			if (!EventMemIsDeleted)
			{
				// The filter legend reads ON only when all eight priorities are enabled. The two
				// branches share this text and differ only in the state text and the memory icon.
				strVariableLegend = this.objXmlReader.GetLanguageNode("EventMemory", "ID_003006", "?_Filter") + ": " + this.GetFilterInformation(this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter);
				strVariableContent = this.objXmlReader.GetLanguageNode("EventMemory", "ID_003003", "?_State:");
				strVariableContent = strVariableContent + ": " + this.objXmlReader.GetLanguageNode("EventMemory", "ID_003001", "?_Stored", " ", "&nbsp;");
				// The icon path steps up one level from the report folder into an images folder
				// and keeps the mixed separators as written.
				pathVariableIcon = Path.Combine(this.strPathHTMLReport, "../images\\E300full.gif");
			}
			else
			{
				strVariableLegend = this.objXmlReader.GetLanguageNode("EventMemory", "ID_003006", "?_Filter") + ": " + this.GetFilterInformation(this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter);
				strVariableContent = this.objXmlReader.GetLanguageNode("EventMemory", "ID_003003", "?_State:");
				strVariableContent = strVariableContent + ": " + this.objXmlReader.GetLanguageNode("EventMemory", "ID_003002", "?_Deleted", " ", "&nbsp;");
				pathVariableIcon = Path.Combine(this.strPathHTMLReport, "../images\\E300empty.gif");
			}




			System.Text.StringBuilder statusTable = new System.Text.StringBuilder();
			statusTable.Append("<table>");
			statusTable.Append("<tr><td></td><td   class='comment01'>");
			statusTable.Append(strVariableLegend);
			statusTable.Append("</td></tr>");
			statusTable.Append("<tr><td></td><td>");
			statusTable.Append("<img alt='i' src='file:///" + pathVariableFilterIcon + "' />");
			statusTable.Append("</td></tr>");
			statusTable.Append("<tr><td><img alt='i' src='file:///" + pathVariableIcon + "' /></td>");
			statusTable.Append("<td  class='comment01' valign='top'>");
			statusTable.Append(strVariableContent);
			statusTable.Append("</td></tr>");
			statusTable.Append("</table>");

			return statusTable.ToString();

		}

		private string CreatePictureFilterPriorities(bool Prio1, bool Prio2, bool Prio3, bool Prio4, bool Prio5, bool Prio6, bool Prio7, bool Prio8, string Filename)
		{

			try
			{

				System.Drawing.Graphics GraphicObj;
				// A 192 by 36 pixel canvas with eight 24-pixel slots. Each slot has a 13 by 13 box
				// at y 12 and its priority digit above at y 0, shifted 3 pixels right. Slot n
				// starts at x = 24*(n-1), so priority 8 starts at 168.
				System.Drawing.Bitmap objBitmap = new System.Drawing.Bitmap(192, 36);
				GraphicObj = System.Drawing.Graphics.FromImage(objBitmap);

				System.Drawing.Point P1 = new System.Drawing.Point(0, 12);
				System.Drawing.Point P2 = new System.Drawing.Point(24, 12);
				System.Drawing.Point P3 = new System.Drawing.Point(48, 12);
				System.Drawing.Point P4 = new System.Drawing.Point(72, 12);
				System.Drawing.Point P5 = new System.Drawing.Point(96, 12);
				System.Drawing.Point P6 = new System.Drawing.Point(120, 12);
				System.Drawing.Point P7 = new System.Drawing.Point(144, 12);
				System.Drawing.Point P8 = new System.Drawing.Point(168, 12);
				// The background is filled white first, because a new 32-bit bitmap starts fully
				// transparent.
				GraphicObj.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.White), new System.Drawing.Rectangle(0, 0, 192, 36));
				
				System.Drawing.Image Pic1;
				System.Drawing.Image Pic2;
				System.Drawing.Image Pic3;
				System.Drawing.Image Pic4;
				System.Drawing.Image Pic5;
				System.Drawing.Image Pic6;
				System.Drawing.Image Pic7;
				System.Drawing.Image Pic8;

				// Each flag chooses between the checked and the unchecked resource image for its
				// slot.
				if (Prio1)
				{ Pic1 = ResourceReportEventMem.Check; }
				else
				{ Pic1 = ResourceReportEventMem.UnChecked; }

				if (Prio2)
				{ Pic2 = ResourceReportEventMem.Check; }
				else
				{ Pic2 = ResourceReportEventMem.UnChecked; }

				if (Prio3)
				{ Pic3 = ResourceReportEventMem.Check; }
				else
				{ Pic3 = ResourceReportEventMem.UnChecked; }

				if (Prio4)
				{ Pic4 = ResourceReportEventMem.Check; }
				else
				{ Pic4 = ResourceReportEventMem.UnChecked; }

				if (Prio5)
				{ Pic5 = ResourceReportEventMem.Check; }
				else
				{ Pic5 = ResourceReportEventMem.UnChecked; }

				if (Prio6)
				{ Pic6 = ResourceReportEventMem.Check; }
				else
				{ Pic6 = ResourceReportEventMem.UnChecked; }

				if (Prio7)
				{ Pic7 = ResourceReportEventMem.Check; }
				else
				{ Pic7 = ResourceReportEventMem.UnChecked; }

				if (Prio8)
				{ Pic8 = ResourceReportEventMem.Check; }
				else
				{ Pic8 = ResourceReportEventMem.UnChecked; }

				int PicWidth = 13;
				int PicHeight = 13;
				// All boxes use the Y value of P1, which is the same as the Y of every other
				// point.
				GraphicObj.DrawImage(Pic1, P1.X, P1.Y, PicWidth, PicHeight);
				GraphicObj.DrawImage(Pic2, P2.X, P1.Y, PicWidth, PicHeight);
				GraphicObj.DrawImage(Pic3, P3.X, P1.Y, PicWidth, PicHeight);
				GraphicObj.DrawImage(Pic4, P4.X, P1.Y, PicWidth, PicHeight);
				GraphicObj.DrawImage(Pic5, P5.X, P1.Y, PicWidth, PicHeight);
				GraphicObj.DrawImage(Pic6, P6.X, P1.Y, PicWidth, PicHeight);
				GraphicObj.DrawImage(Pic7, P7.X, P1.Y, PicWidth, PicHeight);
				GraphicObj.DrawImage(Pic8, P8.X, P1.Y, PicWidth, PicHeight);




				System.Drawing.Font myFont = new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold);
				System.Drawing.Brush myBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
				GraphicObj.DrawString("1", myFont, myBrush, new System.Drawing.Point(P1.X + 3, 0));
				GraphicObj.DrawString("2", myFont, myBrush, new System.Drawing.Point(P2.X + 3, 0));
				GraphicObj.DrawString("3", myFont, myBrush, new System.Drawing.Point(P3.X + 3, 0));
				GraphicObj.DrawString("4", myFont, myBrush, new System.Drawing.Point(P4.X + 3, 0));
				GraphicObj.DrawString("5", myFont, myBrush, new System.Drawing.Point(P5.X + 3, 0));
				GraphicObj.DrawString("6", myFont, myBrush, new System.Drawing.Point(P6.X + 3, 0));
				GraphicObj.DrawString("7", myFont, myBrush, new System.Drawing.Point(P7.X + 3, 0));
				GraphicObj.DrawString("8", myFont, myBrush, new System.Drawing.Point(P8.X + 3, 0));
				// Saved as PNG to the given path. The path is returned on success and an empty
				// string on any failure.
				objBitmap.Save(Filename, System.Drawing.Imaging.ImageFormat.Png);
				return Filename;
			}
			catch (Exception)
			{
				return "";
			}
		}

		private string GetFilterInformation(CustomeEventMemory filterValue)
		{
			// Returns the ON text only when all eight flags are set; one disabled priority is
			// enough to yield OFF.
			bool all = true;
			if (!filterValue.Prio1) { all = false; }
			if (!filterValue.Prio2) { all = false; }
			if (!filterValue.Prio3) { all = false; }
			if (!filterValue.Prio4) { all = false; }
			if (!filterValue.Prio5) { all = false; }
			if (!filterValue.Prio6) { all = false; }
			if (!filterValue.Prio7) { all = false; }
			if (!filterValue.Prio8) { all = false; }
			string tempEnable;
			string tempDisable;
			tempEnable = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000025", "ON");
			tempDisable = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000026", "OFF");
			if (all)
			{
				return tempEnable;
			}
			else
			{
				return tempDisable;
			}

		}

		private string GetHTMLCodeEventRegTabs()
		{
            System.Collections.Generic.List<HTMLTabPage> myTabPages = new System.Collections.Generic.List<HTMLTabPage>();
			// The tab links are script calls that switch the visible block instead of loading a
			// page. Only the description tab starts current, matching the one block SingleEventTab
			// shows at first.
			HTMLTabPage TabPage1 = new HTMLTabPage();
			TabPage1.Name = this.objXmlReader.GetLanguageNode("EventMemory", "ID_004001", "?_Description");
			TabPage1.Link = "ShowEMB1()";
			TabPage1.Current = true;
			TabPage1.ID = "EventMemTabID1";


			HTMLTabPage TabPage2 = new HTMLTabPage();
			TabPage2.Name = this.objXmlReader.GetLanguageNode("EventMemory", "ID_004003", "?_Environment");
			TabPage2.Link = "ShowEMB2()";
			TabPage2.ID = "EventMemTabID2";

			HTMLTabPage TabPage3 = new HTMLTabPage();
			TabPage3.Name = this.objXmlReader.GetLanguageNode("EventMemory", "ID_004002", "?_Timing");
			TabPage3.Link = "ShowEMB3()";
			TabPage3.ID = "EventMemTabID3";

			HTMLTabPage TabPage4 = new HTMLTabPage();
			TabPage4.Name = this.objXmlReader.GetLanguageNode("EventMemory", "ID_004004", "?_Expert");
			TabPage4.Link = "ShowEMB4()";
			TabPage4.ID = "EventMemTabID4";

			HTMLTabPage TabPage5 = new HTMLTabPage();
			TabPage5.Name = this.objXmlReader.GetLanguageNode("EventMemory", "ID_004005", "?_Priority");
			TabPage5.Link = "ShowEMB5()";
			TabPage5.ID = "EventMemTabID5";


			myTabPages.Add(TabPage1);
			myTabPages.Add(TabPage2);
			myTabPages.Add(TabPage3);
			myTabPages.Add(TabPage4);
			myTabPages.Add(TabPage5);
			return HTMLWriter.TabControl(myTabPages, true).ToString();


		}

		private string GetHTMLCodeEventOverviewTab(int EventNr, uint[,] EventsArray, EventINIFile.EventINIDesciprtionData eventData)
		{
			try
			{
				// Two-column table with eight rows: legends on the left and values from row
				// EventNr on the right. The top row is the number and group header.
				HtmlTabField[,] DataForTab = new HtmlTabField[8, 2];

				DataForTab[0, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000060", "???");
				DataForTab[1, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000061", "???");
				DataForTab[2, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000062", "???") + " <BR> " + this.objXmlReader.GetLanguageNode("EventMemory", "ID_000063", "???");
				DataForTab[3, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000064", "???");
				DataForTab[4, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000065", "???");
				DataForTab[5, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000070", "???");
				DataForTab[6, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000071", "???");
				DataForTab[7, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000073", "???");

				DataForTab[0, 1].value = "N° " + EventsArray[EventNr, 92].ToString() + " / " + this.objXmlReader.GetLanguageNode("EventMemory", "ID_" + this.GetPrioTextINICode(EventsArray[EventNr, 5]), "???");

				// Without a description entry, the state and priority rows also become 'n.a.',
				// even though they come from the raw row. Only the hex code and the occurrence
				// counter are still shown.
				if (eventData.DataIsValid)
				{
					DataForTab[1, 1].value = eventData.FaultCodeHex;
					DataForTab[2, 1].value = this.GetRepairManualLinksString(eventData.FaultCodeHex);
					DataForTab[3, 1].value = eventData.FaultLocation;
					DataForTab[4, 1].value = eventData.FaultType;
					DataForTab[5, 1].value = this.GetEventStateString(EventsArray[EventNr, 1]);
					DataForTab[6, 1].value = EventsArray[EventNr, 5].ToString("D1");
				}
				else
				{
					DataForTab[1, 1].value = (((int)EventsArray[EventNr, 2] * 256) + (int)EventsArray[EventNr, 3]).ToString("X6");
					DataForTab[2, 1].value = "n.a.";
					DataForTab[3, 1].value = "n.a.";
					DataForTab[4, 1].value = "n.a.";
					DataForTab[5, 1].value = "n.a.";
					DataForTab[6, 1].value = "n.a.";
				}

				// Counter above 250 shows '> 250', as in the all-events table.
				if (EventsArray[EventNr, 7] <= 250)
				{
					DataForTab[7, 1].value = EventsArray[EventNr, 7].ToString();
				}
				else
				{
					DataForTab[7, 1].value = "> 250";
				}
				DataForTab[0, 0].format = this.FormatHLegendBlueBright;
				DataForTab[1, 0].format = this.FormatVLegendeBright;
				DataForTab[2, 0].format = this.FormatVLegendeBright;
				DataForTab[3, 0].format = this.FormatVLegendeBright;
				DataForTab[4, 0].format = this.FormatVLegendeBright;
				DataForTab[5, 0].format = this.FormatVLegendeBright;
				DataForTab[6, 0].format = this.FormatVLegendeBright;
				DataForTab[7, 0].format = this.FormatVLegendeBright;
				DataForTab[0, 1].format = this.FormatHLegendBlueBright;
				DataForTab[1, 1].format = this.FormatWhiteValue;
				DataForTab[2, 1].format = this.FormatWhiteValue;
				DataForTab[3, 1].format = this.FormatWhiteValue;
				DataForTab[4, 1].format = this.FormatWhiteValue;
				DataForTab[5, 1].format = this.FormatWhiteValue;
				DataForTab[6, 1].format = this.FormatWhiteValue;
				DataForTab[7, 1].format = this.FormatWhiteValue;

				return HTMLWriter.Table(DataForTab, 0, 0, 100, true).ToString();
			}
			catch
			{
				// Any exception yields a generic empty-data message in place of the table.
				return HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("EventMemory", "ID_003007", "?_Empty"),
						   ResourceReportFilenames.FilenameImageInfo, HtmlStyle.None).ToString();
			}
		}

		private string GetHTMLCodeEventEnvironmentTab(int EventNr, uint[,] EventsArray, EventINIFile.EventINIDesciprtionData eventData)
		{
			try
			{
				// The same 22 environment rows as rows 29 to 50 of GeneralEventTab, for one event,
				// with a header row on top.
				HtmlTabField[,] DataForTab = new HtmlTabField[23, 2];

				DataForTab[0, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_004003", "???");
				DataForTab[1, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000087", "???");
				DataForTab[2, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000088", "???");
				DataForTab[3, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000089", "???");
				DataForTab[4, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000201", "???");
				DataForTab[5, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000202", "???");
				DataForTab[6, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000203", "???");
				DataForTab[7, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000204", "???");
				DataForTab[8, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000205", "???");
				DataForTab[9, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000206", "???");
				DataForTab[10, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000207", "???");
				DataForTab[11, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000208", "???");
				DataForTab[12, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000209", "???");
				DataForTab[13, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000301", "???");
				DataForTab[14, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000302", "???");
				DataForTab[15, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000303", "???");
				DataForTab[16, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000304", "???");
				DataForTab[17, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000305", "???");
				DataForTab[18, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000306", "???");
				DataForTab[19, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000307", "???");
				DataForTab[20, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000308", "???");
				DataForTab[21, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000309", "???");
				DataForTab[22, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000310", "???");

				DataForTab[0, 1].value = "N° " + EventsArray[EventNr, 92].ToString() + " / " + this.objXmlReader.GetLanguageNode("EventMemory", "ID_" + this.GetPrioTextINICode(EventsArray[EventNr, 5]), "???");
				DataForTab[1, 1].value = this.GetECUstateString(EventsArray[EventNr, 6]);
				DataForTab[2, 1].value = this.GetSMANstateString(EventsArray[EventNr, 6]);
				DataForTab[3, 1].value = this.GetBMANstateString(EventsArray[EventNr, 6]);
				DataForTab[4, 1].value = this.GetSpeedString(EventsArray[EventNr, 17]);
				DataForTab[5, 1].value = this.GetEngineSpeedString(EventsArray[EventNr, 16]);
				DataForTab[6, 1].value = this.GetOilTempString(EventsArray[EventNr, 18]);
				DataForTab[7, 1].value = this.GetOilTempString(EventsArray[EventNr, 19]);
				DataForTab[8, 1].value = this.GetOilLevelString(EventsArray[EventNr, 21]);
				DataForTab[9, 1].value = this.GetPedalLevelString(EventsArray[EventNr, 12]);
				DataForTab[10, 1].value = this.GetPedalLevelString(EventsArray[EventNr, 13]);
				DataForTab[11, 1].value = this.GetTorqueString(EventsArray[EventNr, 14]);
				DataForTab[12, 1].value = this.GetTorqueString(EventsArray[EventNr, 15]);
				DataForTab[13, 1].value = this.GetMVStateString(EventsArray[EventNr, 23]);
				DataForTab[14, 1].value = this.GetMVStateString(EventsArray[EventNr, 24]);
				DataForTab[15, 1].value = this.GetMVStateString(EventsArray[EventNr, 25]);
				DataForTab[16, 1].value = this.GetMVStateString(EventsArray[EventNr, 26]);
				DataForTab[17, 1].value = this.GetMVStateString(EventsArray[EventNr, 27]);
				DataForTab[18, 1].value = this.GetMVStateString(EventsArray[EventNr, 28]);
				DataForTab[19, 1].value = this.GetMVStateString(EventsArray[EventNr, 29]);
				DataForTab[20, 1].value = this.GetMVStateString(EventsArray[EventNr, 30]);
				DataForTab[21, 1].value = this.GetMVStateString(EventsArray[EventNr, 31]);
				DataForTab[22, 1].value = this.GetMVStateString(EventsArray[EventNr, 32]);

				DataForTab[0, 0].format = this.FormatHLegendBlueBright;
				DataForTab[1, 0].format = this.FormatVLegendeBright;
				DataForTab[2, 0].format = this.FormatVLegendeBright;
				DataForTab[3, 0].format = this.FormatVLegendeBright;
				DataForTab[4, 0].format = this.FormatVLegendeBright;
				DataForTab[5, 0].format = this.FormatVLegendeBright;
				DataForTab[6, 0].format = this.FormatVLegendeBright;
				DataForTab[7, 0].format = this.FormatVLegendeBright;
				DataForTab[8, 0].format = this.FormatVLegendeBright;
				DataForTab[9, 0].format = this.FormatVLegendeBright;
				DataForTab[10, 0].format = this.FormatVLegendeBright;
				DataForTab[11, 0].format = this.FormatVLegendeBright;
				DataForTab[12, 0].format = this.FormatVLegendeBright;
				DataForTab[13, 0].format = this.FormatVLegendeBright;
				DataForTab[14, 0].format = this.FormatVLegendeBright;
				DataForTab[15, 0].format = this.FormatVLegendeBright;
				DataForTab[16, 0].format = this.FormatVLegendeBright;
				DataForTab[17, 0].format = this.FormatVLegendeBright;
				DataForTab[18, 0].format = this.FormatVLegendeBright;
				DataForTab[19, 0].format = this.FormatVLegendeBright;
				DataForTab[20, 0].format = this.FormatVLegendeBright;
				DataForTab[21, 0].format = this.FormatVLegendeBright;
				DataForTab[22, 0].format = this.FormatVLegendeBright;
				DataForTab[0, 1].format = this.FormatHLegendBlueBright;
				DataForTab[1, 1].format = this.FormatWhiteValue;
				DataForTab[2, 1].format = this.FormatWhiteValue;
				DataForTab[3, 1].format = this.FormatWhiteValue;
				DataForTab[4, 1].format = this.FormatWhiteValue;
				DataForTab[5, 1].format = this.FormatWhiteValue;
				DataForTab[6, 1].format = this.FormatWhiteValue;
				DataForTab[7, 1].format = this.FormatWhiteValue;
				DataForTab[8, 1].format = this.FormatWhiteValue;
				DataForTab[9, 1].format = this.FormatWhiteValue;
				DataForTab[10, 1].format = this.FormatWhiteValue;
				DataForTab[11, 1].format = this.FormatWhiteValue;
				DataForTab[12, 1].format = this.FormatWhiteValue;
				DataForTab[13, 1].format = this.FormatWhiteValue;
				DataForTab[14, 1].format = this.FormatWhiteValue;
				DataForTab[15, 1].format = this.FormatWhiteValue;
				DataForTab[16, 1].format = this.FormatWhiteValue;
				DataForTab[17, 1].format = this.FormatWhiteValue;
				DataForTab[18, 1].format = this.FormatWhiteValue;
				DataForTab[19, 1].format = this.FormatWhiteValue;
				DataForTab[20, 1].format = this.FormatWhiteValue;
				DataForTab[21, 1].format = this.FormatWhiteValue;
				DataForTab[22, 1].format = this.FormatWhiteValue;

				return HTMLWriter.Table(DataForTab, 0, 0, 100, true).ToString();
			}
			catch
			{
				return HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("EventMemory", "ID_004003", "?_Environment") + " : " + this.objXmlReader.GetLanguageNode("EventMemory", "ID_003007", "?_Empty"),
						   ResourceReportFilenames.FilenameImageInfo, HtmlStyle.None).ToString();
			}
		}

		private string GetHTMLCodeEventDescriptionTab(int EventNr, uint[,] EventsArray, EventINIFile.EventINIDesciprtionData eventData, EventINIFile.EventINIDesciprtionData PrioEventData)
		{
			try
			{
				// Mirrors rows 7 to 13 of GeneralEventTab for one event, with the same placeholder
				// replacements and the fault type taken from the second lookup.
				HtmlTabField[,] DataForTab = new HtmlTabField[8, 2];

				DataForTab[0, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000060", "???");
				DataForTab[1, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000091", "???");
				DataForTab[2, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000092", "???");
				DataForTab[3, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000090", "???");
				DataForTab[4, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000066", "???");
				DataForTab[5, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000067", "???");
				DataForTab[6, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000068", "???");
				DataForTab[7, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000069", "???");
				DataForTab[0, 1].value = "N° " + EventsArray[EventNr, 92].ToString() + " / " + this.objXmlReader.GetLanguageNode("EventMemory", "ID_" + this.GetPrioTextINICode(EventsArray[EventNr, 5]), "???");

				if (eventData.DataIsValid)
				{
					DataForTab[1, 1].value = eventData.SetConditions;
					DataForTab[2, 1].value = eventData.TestConditions;
					DataForTab[3, 1].value = eventData.VersionsInformation.Replace("???", " ");

					DataForTab[4, 1].value = PrioEventData.FaultType.Replace("???", "---");
					DataForTab[5, 1].value = eventData.SystemResponse;
					DataForTab[6, 1].value = eventData.PossibleCauses;
					DataForTab[7, 1].value = eventData.Instruction;
				}
				else
				{
					DataForTab[1, 1].value = "n.a.";
					DataForTab[2, 1].value = "n.a.";
					DataForTab[3, 1].value = "n.a.";

					DataForTab[4, 1].value = "n.a.";
					DataForTab[5, 1].value = "n.a.";
					DataForTab[6, 1].value = "n.a.";
					DataForTab[7, 1].value = "n.a.";
				}
				DataForTab[0, 0].format = this.FormatHLegendBlueBright;
				DataForTab[1, 0].format = this.FormatVLegendeBright;
				DataForTab[2, 0].format = this.FormatVLegendeBright;
				DataForTab[3, 0].format = this.FormatVLegendeBright;
				DataForTab[4, 0].format = this.FormatVLegendeBright;
				DataForTab[5, 0].format = this.FormatVLegendeBright;
				DataForTab[6, 0].format = this.FormatVLegendeBright;
				DataForTab[7, 0].format = this.FormatVLegendeBright;
				DataForTab[0, 1].format = this.FormatHLegendBlueBright;
				DataForTab[1, 1].format = this.FormatWhiteValue;
				DataForTab[2, 1].format = this.FormatWhiteValue;
				DataForTab[3, 1].format = this.FormatWhiteValue;
				DataForTab[4, 1].format = this.FormatWhiteValue;
				DataForTab[5, 1].format = this.FormatWhiteValue;
				DataForTab[6, 1].format = this.FormatWhiteValue;
				DataForTab[7, 1].format = this.FormatWhiteValue;

				return HTMLWriter.Table(DataForTab, 0, 0, 100, true).ToString();
			}
			catch
			{
				return HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("EventMemory", "ID_004001", "?_Description") + " : " + this.objXmlReader.GetLanguageNode("EventMemory", "ID_003007", "?_Empty"),
						   ResourceReportFilenames.FilenameImageInfo, HtmlStyle.None).ToString();
			}
		}

		private string GetHTMLCodeEventTiming(int EventNr, uint[,] EventsArray)
		{
			// The histogram input covers all filtered events, not only the current group, so the
			// picture places this event among the whole memory.
			EventOverviewPictureEventData[] DataForHistogramm = new EventOverviewPictureEventData[this.iNrOfEvents];
			EventTimeFlagsPictureRelative DataForRelativeTimeFlagsImage = new EventTimeFlagsPictureRelative();
			EventTimeFlagsPictureAbsolute DataForAbsoluteTimeFlagsImage = new EventTimeFlagsPictureAbsolute();

			for (int i = 0; i < this.iNrOfEvents; i++)
			{
				DataForHistogramm[i].EventCode = (((int)this.AllEventsArray[i, 2] * 256) + (int)this.AllEventsArray[i, 3]).ToString("X6");
				// Times and counters at or above Int32.MaxValue are treated as unavailable and
				// plotted as 0.
				if (this.AllEventsArray[i, 8] < Int32.MaxValue)
				{
					DataForHistogramm[i].FirstOccurenceToRead = Convert.ToInt32(this.AllEventsArray[i, 8]);
				}
				else
				{
					DataForHistogramm[i].FirstOccurenceToRead = 0;
				}
				if (this.AllEventsArray[i, 9] < Int32.MaxValue)
				{
					DataForHistogramm[i].LastDisappearanceToRead = Convert.ToInt32(this.AllEventsArray[i, 9]);
				}
				else
				{
					DataForHistogramm[i].LastDisappearanceToRead = 0;
				}

				DataForHistogramm[i].OccurenceCounter = this.AllEventsArray[i, 7] < Int32.MaxValue ? Convert.ToInt32(this.AllEventsArray[i, 7]) : 0;
				DataForHistogramm[i].Highlight = false;
				// Every entry whose code equals the current event's code is highlighted, so
				// repeated codes are all marked.
				string eventCodeHex = ((int)EventsArray[EventNr, 2] * 256 + (int)EventsArray[EventNr, 3]).ToString("X6");
				if (eventCodeHex == ((int)this.AllEventsArray[i, 2] * 256 + (int)this.AllEventsArray[i, 3]).ToString("X6"))
				{
					DataForHistogramm[i].Highlight = true;
				}
			}

			// Relative flags: T1 and T2 come from columns 10 and 11, and T3 and T4 from columns 8
			// and 9. All four are read as seconds.
			DataForRelativeTimeFlagsImage.OccurenceCounter = EventsArray[EventNr, 7] < Int32.MaxValue ? Convert.ToInt32(EventsArray[EventNr, 7]) : 0;
			DataForRelativeTimeFlagsImage.T1 = this.GetPictureRelativeTimeString(EventsArray[EventNr, 10]);
			DataForRelativeTimeFlagsImage.T2 = this.GetPictureRelativeTimeString(EventsArray[EventNr, 11]);
			DataForRelativeTimeFlagsImage.T3 = this.GetPictureRelativeTimeString(EventsArray[EventNr, 8]);
			DataForRelativeTimeFlagsImage.T4 = this.GetPictureRelativeTimeString(EventsArray[EventNr, 9]);
			DataForRelativeTimeFlagsImage.IsActive = IsActive(EventsArray[EventNr, 1]);

			DataForAbsoluteTimeFlagsImage.OccurenceCounter = EventsArray[EventNr, 7] < Int32.MaxValue ? Convert.ToInt32(EventsArray[EventNr, 7]) : 0;
			// Absolute flags: the first time comes from columns 41, 40 and 39 and its date from
			// 44, 43 and 42. The second uses 47 to 45 and 50 to 48. Mileage comes from columns 37
			// and 38.
			DataForAbsoluteTimeFlagsImage.T1 = this.GetPictureAbsoluteTimeString(EventsArray[EventNr, 41], EventsArray[EventNr, 40], EventsArray[EventNr, 39]);
			DataForAbsoluteTimeFlagsImage.T2 = this.GetPictureAbsoluteTimeString(EventsArray[EventNr, 47], EventsArray[EventNr, 46], EventsArray[EventNr, 45]);
			DataForAbsoluteTimeFlagsImage.D1 = this.GetPictureAbsoluteDateString(EventsArray[EventNr, 44], EventsArray[EventNr, 43], EventsArray[EventNr, 42]);
			DataForAbsoluteTimeFlagsImage.D2 = this.GetPictureAbsoluteDateString(EventsArray[EventNr, 50], EventsArray[EventNr, 49], EventsArray[EventNr, 48]);
			DataForAbsoluteTimeFlagsImage.KM1 = this.GetMilageString(EventsArray[EventNr, 37]);
			DataForAbsoluteTimeFlagsImage.KM2 = this.GetMilageString(EventsArray[EventNr, 38]);
			DataForAbsoluteTimeFlagsImage.IsActive = IsActive(EventsArray[EventNr, 1]);

			string BasisMapFilenameHistrogram = "EventOverview";
			string BasisMapFilenameAbsolute = "EventTimingFlagsAbsolute";
			string BasisMapFilenameRelative = "EventTimingFlagsRelative";

			string PathTiming = Path.Combine(this.strPathHTMLReport, "Timing");
			// Creates the Timing folder under the report path before the three pictures are saved
			// into it.
			System.IO.Directory.CreateDirectory(PathTiming);

			// Names are the base name plus the zero-based index plus the priority, so index 0 with
			// priority 3 gives EventOverview03.png. Each priority belongs to one group and the
			// index is unique within a group, so each event of a run gets its own files.
			ReportPicture.CreatePictureEventTimimingHistogram(DataForHistogramm, Path.Combine(PathTiming, BasisMapFilenameHistrogram + EventNr.ToString() + EventsArray[EventNr, 5].ToString() + ".png"));
			ReportPicture.CreatePictureTimeFlagsRelative(DataForRelativeTimeFlagsImage, Path.Combine(PathTiming, BasisMapFilenameRelative + EventNr.ToString() + EventsArray[EventNr, 5].ToString() + ".png"));
			ReportPicture.CreatePictureTimeFlagsAbsolute(DataForAbsoluteTimeFlagsImage, Path.Combine(PathTiming, BasisMapFilenameAbsolute + EventNr.ToString() + EventsArray[EventNr, 5].ToString() + ".png"));



			// Shows the relative flags first, then the absolute flags, then the histogram, using
			// the same paths the pictures were saved to.
			return "<br>" + HTMLWriter.TagImg("File:///" + Path.Combine(PathTiming, BasisMapFilenameRelative + EventNr.ToString() + EventsArray[EventNr, 5].ToString() + ".png")) + "<br><br>" +
				HTMLWriter.TagImg("File:///" + Path.Combine(PathTiming, BasisMapFilenameAbsolute + EventNr.ToString() + EventsArray[EventNr, 5].ToString() + ".png")) + "<br><br>" +
				HTMLWriter.TagImg("File:///" + Path.Combine(PathTiming, BasisMapFilenameHistrogram + EventNr.ToString() + EventsArray[EventNr, 5].ToString() + ".png"));
		}

		private string GetHTMLCodeExpertInformation(int EventNr, uint[,] EventsArray, EventINIFile.EventINIDesciprtionData eventData)
		{

			try
			{
				//Deklariere Return-String
				string EventsDataString = "";
				// The number of entries in the description's system list. Entry i reads its raw
				// value from column 52+i, so the list length decides how many columns from 52 on
				// are shown.
				int iAddEventPositions = 0;

				if (eventData.DataIsValid)
				{
					//Ermittle Anzahl zu erstellender Bits
					List<EventINIFile.SystemDescriptionEntrie> AllValues = eventData.SystemDescription;
					iAddEventPositions = AllValues.Count;

					#region Erstelle
					if (iAddEventPositions > 0)
					{
						// A header row plus one row per entry, in seven columns: index,
						// identifier, decimal value, unit, binary, hex and description.
						HtmlTabField[,] DataFormSystemTable = new HtmlTabField[iAddEventPositions + 1, 7];
						DataFormSystemTable[0, 0].format = this.FormatHLegendBlueBright;
						DataFormSystemTable[0, 1].format = this.FormatHLegendBlueBright;
						DataFormSystemTable[0, 2].format = this.FormatHLegendBlueBright;
						DataFormSystemTable[0, 3].format = this.FormatHLegendBlueBright;
						DataFormSystemTable[0, 4].format = this.FormatHLegendBlueBright;
						DataFormSystemTable[0, 5].format = this.FormatHLegendBlueBright;
						DataFormSystemTable[0, 6].format = this.FormatHLegendBlueBright;
						DataFormSystemTable[0, 0].value = "N° ";
						DataFormSystemTable[0, 0].format.align = Alignment.Middle;
						DataFormSystemTable[0, 1].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_002001", "???");
						DataFormSystemTable[0, 2].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_002002", "???");
						DataFormSystemTable[0, 3].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_002003", "???");
						DataFormSystemTable[0, 4].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_002004", "???");
						DataFormSystemTable[0, 5].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_002005", "???");
						DataFormSystemTable[0, 6].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_002006", "???");

						//Setze Datenzellen
						for (int i = 0; i < iAddEventPositions; i++)
						{
							DataFormSystemTable[i + 1, 0].format = this.FormatVLegendeBright;
							DataFormSystemTable[i + 1, 0].format.align = Alignment.Middle;
							DataFormSystemTable[i + 1, 0].format.width = 50;
							DataFormSystemTable[i + 1, 1].format = this.FormatValueBright;
							DataFormSystemTable[i + 1, 2].format = this.FormatValueBright;
							DataFormSystemTable[i + 1, 3].format = this.FormatValueBright;
							DataFormSystemTable[i + 1, 4].format = this.FormatValueBright;
							DataFormSystemTable[i + 1, 5].format = this.FormatValueBright;
							DataFormSystemTable[i + 1, 6].format = this.FormatValueBright;
							DataFormSystemTable[i + 1, 0].value = (i + 1).ToString();
							DataFormSystemTable[i + 1, 1].value = AllValues[i].Identifier;
							DataFormSystemTable[i + 1, 2].value = (EventsArray[EventNr, i + 52]).ToString();
							DataFormSystemTable[i + 1, 3].value = AllValues[i].Unit;
							// The binary and hex cells both come from the same four-digit hex
							// conversion of the raw value.
							DataFormSystemTable[i + 1, 4].value = Converter.strHex2Bin(Converter.int2Hex((int)EventsArray[EventNr, i + 52], 4));
							DataFormSystemTable[i + 1, 5].value = Converter.int2Hex((int)EventsArray[EventNr, i + 52], 4);
							DataFormSystemTable[i + 1, 6].value = AllValues[i].Description;
						}

						EventsDataString += "<br>";
						EventsDataString += HTMLWriter.Table(DataFormSystemTable, 0, 0, 100, true).ToString();
					}
					else
					{
						// A valid description with an empty list returns only a line break.
						EventsDataString = "<br>";
					}
					#endregion

					return EventsDataString;
				}
				else
				{
					// Without a description entry, the expert section shows its empty message.
					return HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("EventMemory", "ID_004004", "?_Expert") + " : " + this.objXmlReader.GetLanguageNode("EventMemory", "ID_003007", "?_Empty"),
											   ResourceReportFilenames.FilenameImageInfo, HtmlStyle.None).ToString();
				}

			}
			catch
			{
				return HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("EventMemory", "ID_004004", "?_Expert") + " : " + this.objXmlReader.GetLanguageNode("EventMemory", "ID_003007", "?_Empty"),
											   ResourceReportFilenames.FilenameImageInfo, HtmlStyle.None).ToString();
			}
		}


        private string GetHTMLCodeAdditionFMITabs(int EventNr, uint[,] EventsArray, string Software)
        {
			#region Holen der SPNFMI Datei

			// Main table: the first column holds the row labels SPN, FMI and Priority, and the
			// other four columns each show one data source.
			HtmlTabField[,] DataForMainTable = new HtmlTabField[4, 5];
			EventTabManager ActualReader;
			ActualReader = new EventTabManager();
			// These calls run before the try block, so a failure while reading the table files
			// propagates to the caller instead of becoming the message below.
			List<string> AllVersions = ActualReader.GetAvailableSoftwareVersions();
			EventTabData ActualData;
			ActualData = ActualReader.GetEventTabData(Software, null);
			string MainTable = "";

			try
			{
				DataForMainTable[0, 0].value = "OEM";
				DataForMainTable[0, 1].value = "Zenririx";
				DataForMainTable[0, 2].value = "Fleetline";
				DataForMainTable[0, 3].value = "TORRONIX";
				DataForMainTable[0, 4].value = "SollaRex";
				DataForMainTable[1, 0].value = "SPN";
				DataForMainTable[2, 0].value = "FMI";
				DataForMainTable[3, 0].value = "Priority";
				DataForMainTable[0, 0].format = this.FormatHLegendBlueBright;
				DataForMainTable[0, 1].format = this.FormatHLegendBlueBright;
				DataForMainTable[0, 2].format = this.FormatHLegendBlueBright;
				DataForMainTable[0, 3].format = this.FormatHLegendBlueBright;
				DataForMainTable[0, 4].format = this.FormatHLegendBlueBright;
				DataForMainTable[1, 0].format = this.FormatHLegendBlueBright;
				DataForMainTable[2, 0].format = this.FormatHLegendBlueBright;
				DataForMainTable[3, 0].format = this.FormatHLegendBlueBright;
				DataForMainTable[0, 0].format.width = 150;
				DataForMainTable[0, 0].format.prozent = false;
				DataForMainTable[0, 1].format.width = 150;
				DataForMainTable[0, 1].format.prozent = false;
				DataForMainTable[0, 2].format.width = 150;
				DataForMainTable[0, 2].format.prozent = false;
				DataForMainTable[0, 3].format.width = 150;
				DataForMainTable[0, 3].format.prozent = false;
				DataForMainTable[0, 4].format.width = 150;
				DataForMainTable[0, 4].format.prozent = false;

				if (ActualData.DataIsOK)
				{   // If the event is found within the list set output
					// The table entry is found by the same code formula as elsewhere, high byte
					// from column 2 and low byte from column 3.
					int TempEventCode = (int)EventsArray[EventNr, 2] * 256 + (int)EventsArray[EventNr, 3];
					EventTabEntrie SingleData = ActualData.EventTabDataList.Find(delegate(EventTabEntrie Entrie) { return Entrie.EventCode == TempEventCode; });
					if (SingleData != null)
					{   // Output Prog
						// SPN is shown as 0x plus four hex digits, FMI as 0x plus two, and
						// priority as two decimal digits. The fourth source is shown in plain
						// decimal for SPN and FMI.
						DataForMainTable[1, 1].value = "0x" + SingleData.SPNZenririx.ToString("X4");
						DataForMainTable[2, 1].value = "0x" + SingleData.FMIZenririx.ToString("X2");
						DataForMainTable[3, 1].value = SingleData.PriorityZenririx.ToString("D2");
						// Output second OEM
						DataForMainTable[1, 2].value = "0x" + SingleData.SPNMAN.ToString("X4");
						DataForMainTable[2, 2].value = "0x" + SingleData.FMIMAN.ToString("X2");
						DataForMainTable[3, 2].value = SingleData.PriorityMAN.ToString("D2");
						// Output Torronix
						DataForMainTable[1, 3].value = "0x" + SingleData.SPNTorronix.ToString("X4");
						DataForMainTable[2, 3].value = "0x" + SingleData.FMITorronix.ToString("X2");
						DataForMainTable[3, 3].value = SingleData.PriorityTorronix.ToString("D2");
	                    // Output SollaRex
	                    DataForMainTable[1, 4].value = SingleData.SPNSollaRex.ToString();
	                    DataForMainTable[2, 4].value = SingleData.FMISollaRex.ToString();
	                    DataForMainTable[3, 4].value = SingleData.PrioritySollaRex.ToString("D2");
	                }
	                else
	                {   // If event not found set n.a.
	                    // An event code with no table entry, or an unreadable table, fills all
	                    // data cells with 'n.a'.
	                    DataForMainTable[1, 1].value = "n.a";
	                    DataForMainTable[2, 1].value = "n.a";
	                    DataForMainTable[3, 1].value = "n.a";
	                    DataForMainTable[1, 2].value = "n.a";
	                    DataForMainTable[2, 2].value = "n.a";
	                    DataForMainTable[3, 2].value = "n.a";
	                    DataForMainTable[1, 3].value = "n.a";
	                    DataForMainTable[2, 3].value = "n.a";
	                    DataForMainTable[3, 3].value = "n.a";
	                    DataForMainTable[1, 4].value = "n.a";
	                    DataForMainTable[2, 4].value = "n.a";
	                    DataForMainTable[3, 4].value = "n.a";
	                }
	            }
	            else
				{   // if FMI-File not OK set n.a
					DataForMainTable[1, 1].value = "n.a";
					DataForMainTable[2, 1].value = "n.a";
					DataForMainTable[3, 1].value = "n.a";
					DataForMainTable[1, 2].value = "n.a";
					DataForMainTable[2, 2].value = "n.a";
					DataForMainTable[3, 2].value = "n.a";
					DataForMainTable[1, 3].value = "n.a";
					DataForMainTable[2, 3].value = "n.a";
					DataForMainTable[3, 3].value = "n.a";
					DataForMainTable[1, 4].value = "n.a";
					DataForMainTable[2, 4].value = "n.a";
					DataForMainTable[3, 4].value = "n.a";
				}

				// Set the right Format of cell
				DataForMainTable[1, 1].format = this.FormatValueBright;
				DataForMainTable[2, 1].format = this.FormatValueBright;
				DataForMainTable[3, 1].format = this.FormatValueBright;
				DataForMainTable[1, 2].format = this.FormatValueBright;
				DataForMainTable[2, 2].format = this.FormatValueBright;
				DataForMainTable[3, 2].format = this.FormatValueBright;
				DataForMainTable[1, 3].format = this.FormatValueBright;
				DataForMainTable[2, 3].format = this.FormatValueBright;
				DataForMainTable[3, 3].format = this.FormatValueBright;
	            DataForMainTable[1, 4].format = this.FormatValueBright;
	            DataForMainTable[2, 4].format = this.FormatValueBright;
	            DataForMainTable[3, 4].format = this.FormatValueBright;

	            // Fixed width 750 with fullsize off, the same as the version table below.
	            MainTable = HTMLWriter.Table(DataForMainTable, 0, 0, 750, false).ToString();

	            // Output for the software versions
	            HtmlTabField[,] DataForMPTable = new HtmlTabField[AllVersions.Count + 1, 5];
				// Version table: one row per available software version, with the event read from
				// each version's table. The row whose version equals the software of the current
				// data is formatted red.
				int TempEventCodeMP = (int)EventsArray[EventNr, 2] * 256 + (int)EventsArray[EventNr, 3];
				for (int i = 1; i < DataForMPTable.GetLength(0); i++)
				{		
						DataForMPTable[i, 0].format = this.FormatValueBright;
						DataForMPTable[i, 0].value = AllVersions[i-1];
						EventTabEntrie SingleDataMP;

						// Each version's table is read again on every call, so the cost grows with
						// the number of versions times the number of events shown.
						List<EventTabEntrie> myData = ActualReader.GetEventTabData(AllVersions[i-1], null).EventTabDataList;
						System.Predicate<EventTabEntrie> myFind = (EventTabEntrie Entrie) => { return (Entrie.EventCode == TempEventCodeMP); };
						SingleDataMP = myData.Find(myFind);

						if (SingleDataMP != null) 
						{		// Output Prog
								DataForMPTable[i, 1].format = this.FormatValueBright;
								DataForMPTable[i, 1].value = "0x" + SingleDataMP.SPNZenririx.ToString("X4");
								DataForMPTable[i, 2].format = this.FormatValueBright;
								DataForMPTable[i, 2].value = "0x" + SingleDataMP.FMIZenririx.ToString("X2");
								DataForMPTable[i, 3].format = this.FormatValueBright;
								DataForMPTable[i, 3].value = SingleDataMP.PriorityZenririx.ToString("D2");
	                            DataForMPTable[i, 4].format = this.FormatValueBright;
	                            DataForMPTable[i, 4].value = SingleDataMP.IsLooked.ToString();

	                            if (Software == AllVersions[i-1])
	                            {       DataForMPTable[i, 0].format = this.FormatHLegendRed;
	                                    DataForMPTable[i, 1].format = this.FormatHLegendRed;
	                                    DataForMPTable[i, 2].format = this.FormatHLegendRed;
	                                    DataForMPTable[i, 3].format = this.FormatHLegendRed;
	                                    DataForMPTable[i, 4].format = this.FormatHLegendRed;
	                            }   
						}
						else
						{
								// When a version has no entry for the code, SPN, FMI and priority
								// show 'n.a.' and the lock cell receives no value.
								DataForMPTable[i, 1].format = this.FormatValueBright;
								DataForMPTable[i, 1].value = "n.a.";
								DataForMPTable[i, 2].format = this.FormatValueBright;	
								DataForMPTable[i, 2].value = "n.a.";
								DataForMPTable[i, 3].format = this.FormatValueBright;
								DataForMPTable[i, 3].value = "n.a.";
						}
				}	
				DataForMPTable[0, 0].format = this.FormatHLegendBlueBright;
				DataForMPTable[0, 0].value = "Software-Version:";
				DataForMPTable[0, 1].format = this.FormatHLegendBlueBright;
				DataForMPTable[0, 1].value = "SPN";
				DataForMPTable[0, 2].format = this.FormatHLegendBlueBright;
				DataForMPTable[0, 2].value = "FMI";
				DataForMPTable[0, 3].format = this.FormatHLegendBlueBright;
				DataForMPTable[0, 3].value = "Priority";
	            DataForMPTable[0, 4].format = this.FormatHLegendBlueBright;
	            DataForMPTable[0, 4].value = "Lock";
	            string MPTable = HTMLWriter.Table(DataForMPTable, 0, 0, 750, false).ToString();
	            MainTable += "<br>" + MPTable; 

				return MainTable;
			}
			catch
			{
				return HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("EventMemory", "ID_004005", "?_Priority") + " : " + this.objXmlReader.GetLanguageNode("EventMemory", "ID_003007", "?_Empty"),
											   ResourceReportFilenames.FilenameImageInfo, HtmlStyle.None).ToString();
			}
			#endregion
        }



        private string GetRepairManualLinksString(string Code)
        {
            string RepairLinkFilename;
            // Help file path: <PathDescFiles>\<language>\EventHelp\<code>_<language>.htm. Code
            // 001234 with language L gives L\EventHelp\001234_L.htm under the description folder.
            RepairLinkFilename = System.IO.Path.Combine(this.objSettingsManager.AllSettings.PathsAndFilesSets.PathDescFiles, this.objSettingsManager.AllSettings.ApplicationSets.ActualHelpDescLanguage.ToString() + "\\EventHelp\\" + Code + "_" + this.objSettingsManager.AllSettings.ApplicationSets.ActualHelpDescLanguage.ToString() + ".htm");
			
            // An existing help file yields the manual image wrapped in a link to it. Otherwise the
            // not-available image is shown with no link.
            if (System.IO.File.Exists(RepairLinkFilename))
			{
                RepairLinkFilename = "<nobr><a href='File:///" + RepairLinkFilename + "' ><img src='File:///" + Path.Combine(this.strPathHTMLImages, ResourceReportFilenames.FilenameImageRepairManual) + "' alt='repair manual' border = 0></a>";
				RepairLinkFilename = RepairLinkFilename + "</no>";
				return RepairLinkFilename;
			}
			else
			{                
                RepairLinkFilename = "<img src='File:///" + Path.Combine(this.strPathHTMLImages, ResourceReportFilenames.FilenameImageRepairManualNA) + "' alt='repair manual' border = 0>";
				RepairLinkFilename = RepairLinkFilename + "</no>";
				return RepairLinkFilename;
			}
		}






		/// <summary>
		/// Formats configured once in the constructor.
		/// </summary>
		private HtmlTabFieldFormat FormatExpertHeadEmpty;
		private HtmlTabFieldFormat FormatExpertHeadBlue;
		private HtmlTabFieldFormat FormatExpertHeadValue;
		private HtmlTabFieldFormat FormatEventMemberDropDownText;
		private HtmlTabFieldFormat FormatEventMemberDropDownEmpty;
		private HtmlTabFieldFormat FormatWhiteValue;

		#region Time
		/// <summary>
		/// Wandelt Datum und Uhrzeit in eine lesbare Ausgabe mit Bild,
		/// yyyy - MM - dd und HH : mm : ss 
		/// </summary>
		/// <returns> Bild, Datum und Zeitstempel als HTML</returns>
		private string GetTimeDateString(uint year, uint month, uint day, uint hours, uint minutes, uint seconds, TimeImageSources image)
		{

			string strTempHString = "";
			string strTempMString = "";
			string strTempSString = "";
			string strTempJString = "";
			string strTempMonatString = "";
			string strTempTagString = "";
			string filename = "";

			string strTime = "__ : __ :  __";
			string strDate = "____ - __ - __";

			// TimeDate selects the first image, and any other value selects the second.
			if (image == TimeImageSources.TimeDate)
			{
				filename = Path.Combine(strPathHTMLImages, ResourceReportFilenames.FilenameImageTimeDate);
			}
			else
			{
				filename = Path.Combine(strPathHTMLImages, ResourceReportFilenames.FilenameImageTimeDate1);
			}

			// Each component is formatted only when below 255. The year is stored as an offset
			// from 2000, so 23 gives 2023.
			if (year < 255)
			{
				strTempJString = (2000 + year).ToString("D4");
			}

			if (month < 255)
			{
				strTempMonatString = month.ToString("D2");
			}

			if (day < 255)
			{
				strTempTagString = day.ToString("D2");
			}

			if (hours < 255)
			{
				strTempHString = hours.ToString("D2");
			}

			if (minutes < 255)
			{
				strTempMString = minutes.ToString("D2");
			}

			if (seconds < 255)
			{
				strTempSString = seconds.ToString("D2");
			}

			// 255 in any component marks the timestamp as unavailable, and the placeholders are
			// kept.
			if (year == 255 || month == 255 || day == 255 || hours == 255 || minutes == 255 || seconds == 255)
			{
				strTime = "__ : __ :  __";
				strDate = "____ - __ - __";
			}
			else
			{
				strTime = strTempHString + " : " + strTempMString + " : " + strTempSString;
				strDate = strTempJString + " - " + strTempMonatString + " - " + strTempTagString;
			}

			// The result is image, date and time on separate lines, such as '2023 - 05 - 17' and
			// '08 : 04 : 09'.
			string returnString = "<img src='File:///" + filename + "' alt='TimeDate' ><br>" + strDate + "<br>" + strTime + "<br>"; ;
			return returnString;
		}

        /// <summary>
        /// convert duration to timestring
        /// </summary>
        /// <param name="sec">duration in seconds</param>
        /// <param name="image">image shown above the time</param>
        private string GetTimeRiseFallString(uint sec, TimeImageSources image)
		{
			string eZeitwert = "-- : -- : --";
			string strReturn = "";
			string Timeimage = "";

			// Each TimeImageSources value picks one image. The checks are independent, so a value
			// not listed leaves the image name empty.
			if (image == TimeImageSources.TimeEnd1)
			{
				Timeimage = ResourceReportFilenames.FilenameImageTimeEnd1;
			}
			if (image == TimeImageSources.TimeEnd2)
			{
				Timeimage = ResourceReportFilenames.FilenameImageTimeEnd2;
			}
			if (image == TimeImageSources.TimeStart1)
			{
				Timeimage = ResourceReportFilenames.FilenameImageTimeStart1;
			}
			if (image == TimeImageSources.TimeStart2)
			{
				Timeimage = ResourceReportFilenames.FilenameImageTimeStart2;
			}
			if (image == TimeImageSources.TimeDate)
			{
				Timeimage = ResourceReportFilenames.FilenameImageTimeDate;
			}


			string filename = Path.Combine(this.strPathHTMLImages, Timeimage);


			// Splits seconds into hours, minutes and seconds. For 3725, the minute total is 62,
			// the hours 1, the minutes 62-60 = 2, and the seconds 3725-120-3600 = 5, giving '01 :
			// 02 : 05'. Values at or above Int32.MaxValue keep the dashed placeholder.
			if (sec < Int32.MaxValue)
			{
				uint tsec = 0;
				uint tmin = sec / 60;
				uint thour = tmin / 60;
				tmin = tmin - (60 * thour);
				tsec = sec - (60 * tmin);
				tsec = tsec - (3600 * thour);

				eZeitwert = thour.ToString("D2") + " : " + tmin.ToString("D2") + " : " + tsec.ToString("D2");
			}

			strReturn = "<img  alt='Priority' src='file:///" + filename + "' /><br>" + eZeitwert + "<br>";
			return strReturn;
		}
		#endregion

		#region value
		private string GetMilageString(uint milage)
		{
			string tempMilageString = "";

			// The unit setting picks the output. SI divides by 1000 and appends km, so 123456
			// gives 123 formatted to thousands plus ' km'. Metrics shows the raw number with ' m'.
			Units unit = this.objSettingsManager.AllSettings.ApplicationSets.Unit;

			if (milage < Int32.MaxValue)
			{
				if (unit == Units.SIunits) { tempMilageString = Converter.sFormat.FormatToThousand((int)(milage / 1000)) + " km"; }
				if (unit == Units.USunits)
				{
					// The US conversion starts from the kilometer value and returns the sentinel
					// -9999999 on failure, which is shown as dashes.
					double temp1 = Converter.UnitTransformations.MileageSI2US(milage / 1000, -9999999d);
					if (temp1 == -9999999d)
					{
						tempMilageString = "---- mi";
					}
					else
					{
						tempMilageString = Converter.sFormat.FormatToThousand((int)temp1) + " mi";
					}
				}
				if (unit == Units.Metrics) { tempMilageString = Converter.sFormat.FormatToThousand((int)milage) + " m"; }
			}

			else
			{
				// Values at or above Int32.MaxValue show dashes with the unit of the current
				// setting.
				if (unit == Units.SIunits) { tempMilageString = "---- km"; }
				if (unit == Units.USunits) { tempMilageString = "---- mi"; }
				if (unit == Units.Metrics) { tempMilageString = "---- m"; }
			}


			return tempMilageString;
		}

		private string GetEventStateString(uint EventState)
		{
			// States below ACTIV give the ID_000046 text, and ACTIV and above give ID_000045.
			// IsActive and GetActiveImageString use the same threshold.
			if(EventState < (uint)EventStates.ACTIV)
			{
				return this.objXmlReader.GetLanguageNode("EventMemory", "ID_000046", "???");
			}

			return this.objXmlReader.GetLanguageNode("EventMemory", "ID_000045", "???");

		}

		private string GetPrioImageString(uint prio)
		{
			string returnPriostring = "";
			// Priorities 1 to 8 map to their own image, and any other value, such as 0 or 255,
			// uses the Prio255 image.
			switch (prio)
			{
				case 0x01:
					returnPriostring = ResourceReportFilenames.FilenameImagePrio1;
					break;

				case 0x02:
					returnPriostring = ResourceReportFilenames.FilenameImagePrio2;
					break;

				case 0x03:
					returnPriostring = ResourceReportFilenames.FilenameImagePrio3;
					break;

				case 0x04:
					returnPriostring = ResourceReportFilenames.FilenameImagePrio4;
					break;

				case 0x05:
					returnPriostring = ResourceReportFilenames.FilenameImagePrio5;
					break;

				case 0x06:
					returnPriostring = ResourceReportFilenames.FilenameImagePrio6;
					break;
				case 0x07:
					returnPriostring = ResourceReportFilenames.FilenameImagePrio7;
					break;

				case 0x08:
					returnPriostring = ResourceReportFilenames.FilenameImagePrio8;
					break;

				default:
					returnPriostring = ResourceReportFilenames.FilenameImagePrio255;
					break;
			}

			returnPriostring = Path.Combine(this.strPathHTMLImages, returnPriostring);

			return "<img  alt='Priority' src='file:///" + returnPriostring + "' > ";

		}

		private string GetActiveImageString(uint aktive)
		{
			// The not-available and error markers yield '---' with no image.
			if (aktive != VALLAREX.BasisApplicationLayer.Defines.Constants.Ui32NotAvailable &&
				aktive != VALLAREX.BasisApplicationLayer.Defines.Constants.Ui32Error)
			{
				string returnAktivestring = "";
				if (aktive >= (uint)EventStates.ACTIV)
				{
					returnAktivestring = ResourceReportFilenames.FilenameImageAktiveTrue;
				}
				else
				{
					returnAktivestring = ResourceReportFilenames.FilenameImageAktiveFalse;
				}


				returnAktivestring = Path.Combine(this.strPathHTMLImages, returnAktivestring);


				return "<img alt='Activity' src='file:///" + returnAktivestring + "' > ";

			}
			return "---";
		}

		private string GetPrioTextINICode(uint prio)
		{
			string retString = "";
			// Maps each priority to the label key of its group, matching the grouping in
			// CreateEventMemContent and the top tab labels. Any other value returns an empty code,
			// so the lookup key is just 'ID_'.
			switch (prio)
			{
				case 0x01:
					retString = "000055";
					break;

				case 0x02:
					retString = "000055";
					break;

				case 0x03:
					retString = "000056";
					break;

				case 0x04:
					retString = "000056";
					break;

				case 0x05:
					retString = "000057";
					break;

				case 0x06:
					retString = "000057";
					break;

				case 0x08:
					retString = "000057";
					break;

				case 0x07:
					retString = "000058";
					break;

			}
			return retString;
		}

		private string GetECUstateString(uint ECUstate)
		{
			if (ECUstate != VALLAREX.BasisApplicationLayer.Defines.Constants.Ui32NotAvailable &&
				ECUstate != VALLAREX.BasisApplicationLayer.Defines.Constants.Ui32Error)
			{
				// Formats the word as four hex digits and splits it into the high byte (first two
				// digits) and the low byte (last two).
				string strState = ECUstate.ToString("X4");
				string first2Byte = strState.Substring(0, 2);
				string last2Byte = strState.Substring(2, 2);

				// FFFF reads the common ID_003000 text, here and in the two state methods below.
				if (strState == "FFFF")
				{
					return this.objXmlReader.GetLanguageNode("EventMemory", "ID_003000", "???");
				}

				else if (last2Byte == "FF")
				{
					// When the low byte is FF, the high byte selects the operating-state text, so
					// 0x03FF reads ID_000003 from the EventMemory_LID_Betriebzustand section. Any
					// other low byte falls back to ID_000001 of that section.
					string xmlString = "ID_0000" + System.Convert.ToInt32(first2Byte, 16).ToString("D2");
					return this.objXmlReader.GetLanguageNode("EventMemory_LID_Betriebzustand", xmlString, "???");
				}
				else
				{
					return this.objXmlReader.GetLanguageNode("EventMemory_LID_Betriebzustand", "ID_000001", "???");
				}
			}
			else
			{
				return "---";
			}
		}

		private string GetSMANstateString(uint ECUstate)
		{
			if (ECUstate != VALLAREX.BasisApplicationLayer.Defines.Constants.Ui32NotAvailable &&
				ECUstate != VALLAREX.BasisApplicationLayer.Defines.Constants.Ui32Error)
			{
				// Same split of the word. A low byte of FF gives dashes, and otherwise the low
				// byte picks the text, so 0x0205 reads ID_000005 from EventMemory_LID_SMan.
				string strState = ECUstate.ToString("X4");
				string first2Byte = strState.Substring(0, 2);
				string last2Byte = strState.Substring(2, 2);

				if (strState == "FFFF")
				{
					return this.objXmlReader.GetLanguageNode("EventMemory", "ID_003000", "???");
				}

				else if (last2Byte == "FF")
				{
					return "----";
				}
				else
				{
					string xmlString = "ID_0000" + System.Convert.ToInt32(last2Byte, 16).ToString("D2");
					return this.objXmlReader.GetLanguageNode("EventMemory_LID_SMan", xmlString, "???");
				}
			}
			else
			{
				return "---";
			}
		}

		private string GetBMANstateString(uint ECUstate)
		{
			if (ECUstate != VALLAREX.BasisApplicationLayer.Defines.Constants.Ui32NotAvailable &&
				ECUstate != VALLAREX.BasisApplicationLayer.Defines.Constants.Ui32Error)
			{
				// Same split, but the high byte picks the text: 0x0205 reads ID_000002 from
				// EventMemory_LID_BMan, and a low byte of FF gives dashes.
				string strState = ECUstate.ToString("X4");
				string first2Byte = strState.Substring(0, 2);
				string last2Byte = strState.Substring(2, 2);

				if (strState == "FFFF")
				{
					return this.objXmlReader.GetLanguageNode("EventMemory", "ID_003000", "???");
				}

				if (last2Byte == "FF")
				{

					return "----";
				}
				else
				{
					string xmlString = "ID_0000" + System.Convert.ToInt32(first2Byte, 16).ToString("D2");
					return this.objXmlReader.GetLanguageNode("EventMemory_LID_BMan", xmlString, "???");
				}
			}
			else
			{
				return "---";
			}
		}

		private string GetSpeedString(uint speed)
		{
			if (speed != VALLAREX.BasisApplicationLayer.Defines.Constants.Ui32NotAvailable &&
				speed != VALLAREX.BasisApplicationLayer.Defines.Constants.Ui32Error)
			{
				string temp = "---";

				// Values above 120 are shown as dashes.
				if (speed > 120)
				{
					return "---";
				}

				if (this.objSettingsManager.AllSettings.ApplicationSets.Unit == Units.SIunits)
				{
					temp = speed.ToString() + " km/h";
				}

				// SI and Metrics both show km/h. US shows the converted value only when the
				// conversion does not return its sentinel; otherwise the initial '---' stays.
				double temp2 = Converter.UnitTransformations.MileageSI2US(speed, -999999d);
				if (this.objSettingsManager.AllSettings.ApplicationSets.Unit == Units.USunits && temp2 != -999999d)
				{
					temp = temp2.ToString() + " mph";
				}

				if (this.objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Metrics)
				{
					temp = speed.ToString() + " km/h";
				}

				return temp;
			}
			else
			{
				return "---";
			}
		}

		private string GetEngineSpeedString(uint speed)
		{
			if (speed != VALLAREX.BasisApplicationLayer.Defines.Constants.Ui32NotAvailable &&
				speed != VALLAREX.BasisApplicationLayer.Defines.Constants.Ui32Error)
			{
				string temp = "";

				// Above 3000 shows dashes. The unit label changes with the setting while the
				// number stays the same.
				if (speed > 3000)
				{
					return "----";
				}
				if (this.objSettingsManager.AllSettings.ApplicationSets.Unit == Units.SIunits)
				{
					temp = speed.ToString() + " 1/min";
				}
				if (this.objSettingsManager.AllSettings.ApplicationSets.Unit == Units.USunits)
				{
					temp = speed.ToString() + " rpm";
				}
				if (this.objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Metrics)
				{
					temp = speed.ToString() + " U/min";
				}
				return temp;
			}
			else
			{
				return "---";
			}
		}

		private string GetOilTempString(uint temp2)
		{
			string temp1 = "";

			if (temp2 != VALLAREX.BasisApplicationLayer.Defines.Constants.Ui32NotAvailable &&
				temp2 != VALLAREX.BasisApplicationLayer.Defines.Constants.Ui32Error)
			{
				int ttemp = System.Convert.ToInt32(temp2);
				// The raw value carries an offset of 40, so raw 130 gives 90 °C. Results outside
				// -40 to 210 show dashes.
				ttemp = ttemp - 40;

				if (ttemp > 210 || ttemp < -40)
				{
					return "----";
				}
				if (this.objSettingsManager.AllSettings.ApplicationSets.Unit == Units.SIunits)
				{
					temp1 = ttemp.ToString() + " °C";
				}
				// The US conversion uses the sentinel -999999 to signal failure, in which case the
				// result stays empty.
				double ttemp2 = Converter.UnitTransformations.TemperatureSI2US(ttemp, -999999d);
				if (this.objSettingsManager.AllSettings.ApplicationSets.Unit == Units.USunits && ttemp2 != -999999d)
				{
					temp1 = ttemp2.ToString() + " °F";
				}
				if (this.objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Metrics)
				{
					temp1 = ttemp.ToString() + " °C";
				}
				return temp1;
			}
			else
			{
				return "---";
			}
		}

		private string GetOilLevelString(uint level)
		{
			if (level != VALLAREX.BasisApplicationLayer.Defines.Constants.Ui32NotAvailable &&
				level != VALLAREX.BasisApplicationLayer.Defines.Constants.Ui32Error)
			{
				string temp = "";
				// Values above 100 show dashes, and 75 gives '75%'.
				if (level > 100) { temp = "----"; }
				else
				{
					temp = level.ToString("F0") + "%";
				}
				return temp;
			}
			else
			{
				return "---";
			}
		}

		private string GetPedalLevelString(uint level)
		{
			if (level != VALLAREX.BasisApplicationLayer.Defines.Constants.Ui32NotAvailable &&
				level != VALLAREX.BasisApplicationLayer.Defines.Constants.Ui32Error)
            {
                string temp = "";

				// The raw value is in tenths of a percent, so 755 becomes 75 and is shown as
				// '75%'. Results above 100 show dashes.
				level = level / 10;

				if (level > 100)
				{
					temp = "----";
				}
				else
				{
					temp = level.ToString("F0") + "%";
				}
				return temp;
			}
			else
			{
				return "---";
			}
		}

		private string GetTorqueString(uint torque)
		{
			if (torque != VALLAREX.BasisApplicationLayer.Defines.Constants.Ui32NotAvailable &&
				torque != VALLAREX.BasisApplicationLayer.Defines.Constants.Ui32Error)
			{
				string temp = "";
				// Values up to 2000 are shown with Nm, for example '850 Nm'.
				if (torque > 2000) { temp = "----"; } else
					temp = torque + " Nm";
				
				return temp;
			}
			else
			{
				return "---";
			}
		}

		private string GetMVStateString(uint mvstate)
		{
			if (mvstate != VALLAREX.BasisApplicationLayer.Defines.Constants.Ui32NotAvailable &&
				mvstate != VALLAREX.BasisApplicationLayer.Defines.Constants.Ui32Error)
			{

				// Control and Trigger share one image, as do the two not-available cases.
				string imageZustandAus = ResourceReportFilenames.FilenameImageMVstateOff;
				string imageZustandAn = ResourceReportFilenames.FilenameImageMVstateOn;
				string imageZustandGesteuert = ResourceReportFilenames.FilenameImageMVstateControl;
				string imageZustandAngesteuert = ResourceReportFilenames.FilenameImageMVstateControl;
				string imageZustandfehler = ResourceReportFilenames.FilenameImageMVstateFault;
				string imageZustandNAEin = ResourceReportFilenames.FilenameImageMVstateNotAvailable;
				string imageZustandNAAus = ResourceReportFilenames.FilenameImageMVstateNotAvailable;

				// Each known state returns its image plus an English label, and unknown values
				// fall through to the not-available image.
				switch (mvstate)
				{
					case (uint)MVStates.OFF:
						return "<img src='File:///" + Path.Combine(strPathHTMLImages, imageZustandAus) + "' alt='OFF'> OFF";


					case (uint)MVStates.ON:
						return "<img src='File:///" + Path.Combine(strPathHTMLImages, imageZustandAn) + "' alt='ON'> ON";

					case (uint)MVStates.Control:
						return "<img src='File:///" + Path.Combine(strPathHTMLImages, imageZustandGesteuert) + "' alt='Controlled'> Controlled";

					case (uint)MVStates.Trigger:
						return "<img src='File:///" + Path.Combine(strPathHTMLImages, imageZustandAngesteuert) + "' alt='Triggered'> Triggered";

					case (uint)MVStates.Fault:
						return "<img src='File:///" + Path.Combine(strPathHTMLImages, imageZustandfehler) + "' alt='Fault'> Fault";

					case (uint)MVStates.NotAvailable:
						return "<img src='File:///" + Path.Combine(strPathHTMLImages, imageZustandNAEin) + "' alt='Not available'> Not available";

					default:
						return "<img src='File:///" + Path.Combine(strPathHTMLImages, imageZustandNAAus) + "' alt='Not available'> Not available";

				}
			}
			else
			{
				return "---";
			}
		}

		private string GetPictureRelativeTimeString(uint sec)
		{
			string returnString = "__ : __ :  __";

			if (sec < Int32.MaxValue)
			{
				// GetTimeString expects tenths of a second, so the seconds are multiplied by 10
				// before the call. Values at or above Int32.MaxValue keep the placeholder.
				returnString = GetTimeString((int)sec * 10);
			}
			return returnString;
		}

		private string GetPictureAbsoluteTimeString(uint hours, uint minutes, uint seconds)
		{
			string strTempHString = "";
			string strTempMString = "";
			string strTempSString = "";
			string strReturnString = "__ : __ :  __";


			if (hours < 255)
			{
				strTempHString = hours.ToString("D2");
			}

			if (minutes < 255)
			{
				strTempMString = minutes.ToString("D2");
			}

			if (seconds < 255)
			{
				strTempSString = seconds.ToString("D2");
			}

			// 255 in any component gives the placeholder; otherwise the result is 'HH : MM : SS',
			// each part padded to two digits.
			if (hours == 255 || minutes == 255 || seconds == 255)
			{
				strReturnString = "__ : __ :  __";
			}
			else
			{
				strReturnString = strTempHString + " : " + strTempMString + " : " + strTempSString;
			}


			return strReturnString;
		}

		private string GetPictureAbsoluteDateString(uint year, uint month, uint day)
		{
			string strTempJString = "";
			string strTempMonatString = "";
			string strTempTagString = "";
			string strReturnString = "____ - __ - __";

			if (year < 255)
			{
				// The year is an offset from 2000, and 255 in any component gives the placeholder.
				strTempJString = (2000 + year).ToString("D4");
			}

			if (month < 255)
			{
				strTempMonatString = month.ToString("D2");
			}

			if (day < 255)
			{
				strTempTagString = day.ToString("D2");
			}

			if (year == 255 || month == 255 || day == 255)
			{
				strReturnString = "____ - __ - __";
			}
			else
			{
				strReturnString = strTempJString + " - " + strTempMonatString + " - " + strTempTagString;
			}
			return strReturnString;

		}

		private bool IsActive(uint Activevalue)
		{
			// ACTIV and higher states count as active; this matches the threshold of the state
			// text and the activity image.
			if (Activevalue >= (uint)EventStates.ACTIV)
			{
				return true;
			}

			return false;
		}
		#endregion


        /// <summary>
        /// Erstelle für ein Ereignis den String für einen Zeitwert
        /// </summary>
        /// <param name="value">Ganzzahlenwert mit der Zeitinformation in 1/10 s</param>
        /// <returns>Stringwert</returns>
        public string GetTimeString(int value)
        {
            try
            {
                long zeit;
                long sek;
                long min;

                // Works on whole seconds after dividing the tenths by 10, dropping the fraction.
                // min ends up holding the hours, sek the leftover minutes and zeit the leftover
                // seconds. For 37250 tenths: 3725 s, 62 minutes, 1 hour, then 2 minutes and 5
                // seconds, formatted '01 : 02 : 05'.
                zeit = (long)(value/10);
                sek = zeit / 60;
                min = sek / 60;
                sek = sek - min*60;
                zeit = zeit - min*60*60 - sek*60;

                string strverlauf;
                // Below 10 the first field is padded to two digits; from 10 on it is printed as
                // is, so 125 shows as '125'.
                if (min < 10)
                {
                    strverlauf = min.ToString("D2") + " : " + sek.ToString("D2") + " : " + zeit.ToString("D2");
                }
                else
                {
					strverlauf = min.ToString("D") + " : " + sek.ToString("D2") + " : " + zeit.ToString("D2");
                }
                return strverlauf;
            }
            catch
            {
                // Any failure returns the placeholder instead of throwing.
                return "__ : __ : __";
            }
        }
		#endregion
	}
}
