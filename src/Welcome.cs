/*
 * Shows ad-network statistics in a window that lives in the tray. The constructor reads each
 * network's credentials and id from HKCU\Software\Garvolin into enginesSelected. Welcome_Load runs
 * on the form's Load event, on a repeating timer and from the refresh link, and fetches the last
 * 30 days of stats from GarvolinService into enginesData. enginesDataToDisplay starts as a copy of
 * those records; the three network checkbox handlers edit it and then rebuild the grid and charts.
 * The month calendar switches between a single-day view (table, earnings pie, clicks/impressions
 * chart) and a date-range view (summed table plus per-day spline chart). The Settings window
 * reports changes back through PassData, and firstLoad keeps popups, sounds and some rebinding off
 * until the first successful refresh.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using Garvolin.GarvolinService;
using Dundas.Charting.WinControl;
using Microsoft.Win32;

namespace Garvolin
{
	/// <summary>
	/// Main window. ShowInTaskbar is false in the designer and resize hides the form on minimise,
	/// so after that the notify icon's click, double-click and Restore entry are the way back to
	/// it.
	/// </summary>
	public class Welcome : System.Windows.Forms.Form
	{
		/// <summary>
		/// Engine records take their Name from EngineSettings.Name, so these must hold the same
		/// strings as EngineSettings.Google, .Fastclick and .Yahoo. Otherwise the switches and the
		/// chart-label colouring fall through every case for that network.
		/// </summary>
		private const string _GOOGLE = "google";
		private const string _FASTCLICK = "fastclick";
		private const string _Yahoo = "yahoo";
		
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		/// <summary>
		/// Range tab page. The constructor keeps this reference and detaches the page;
		/// monthCalendar1_DateChanged adds it back when several days are selected and removes it
		/// again for a single day.
		/// </summary>
		private System.Windows.Forms.TabPage dateRangeTab;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Tray icon. A click shows the popup through showToolTipForm and a double-click restores
		/// the window; its context menu holds Restore, per-network login, About and Exit.
		/// </summary>
		private System.Windows.Forms.NotifyIcon notifyIcon1;
		private System.Windows.Forms.CheckBox yahooCheckBox;
		private System.Windows.Forms.CheckBox fastClickCheckBox;
		private System.Windows.Forms.CheckBox googleCheckBox;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem restoreToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.MonthCalendar monthCalendar1;
		/// <summary>
		/// Pie of one day's earnings per checked network, filled by bindChartToOneDay; clicking and
		/// hovering a slice are handled by chart3_MouseDown and chart3_MouseMove.
		/// </summary>
		private Dundas.Charting.WinControl.Chart chart3;
		private System.Windows.Forms.TabPage tabPage5;
		/// <summary>
		/// Spline chart for a date range, filled by bindMainChart: six series, holding clicks and
		/// impressions for each network.
		/// </summary>
		private Dundas.Charting.WinControl.Chart chart6;
		/// <summary>
		/// One-day chart with two chart areas: "Price" holds the Clicks series and "Volume" holds
		/// the Impressions series.
		/// </summary>
		private Dundas.Charting.WinControl.Chart chart5;
		/// <summary>
		/// "Activate" links. fillAvailableEngines shows a network's link when it has no stored
		/// credentials and hides it otherwise; each link opens Settings on that network's tab.
		/// </summary>
		private System.Windows.Forms.LinkLabel GoogleLinkLabel;
		private System.Windows.Forms.LinkLabel FastClickLinkLabel;
		private System.Windows.Forms.LinkLabel YahooLinkLabel;
		private System.Windows.Forms.LinkLabel RefreshLinkLabel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.Label LastUpdateLabel;
		/// <summary>
		/// Shown when nothing was fetched or a table's impression total rules the grid out;
		/// clicking it opens the service's site.
		/// </summary>
		private System.Windows.Forms.LinkLabel errorLinkLabel;
		private System.Windows.Forms.ToolStripMenuItem loginToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripMenuItem googleToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fastclickToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem yahooToolStripMenuItem;
		private System.Windows.Forms.Label Settingslabel;
		private System.Windows.Forms.Label Helplabel;
		private System.Windows.Forms.LinkLabel MoreNetworksLinkLabel;
		private System.Windows.Forms.Label Logolabel;

		
		/// <summary>
		/// Impression total at the last refresh that showed the popup. Welcome_Load shows the popup
		/// only when the new total is larger: with 5,000 stored, a fetch of 5,200 shows it and
		/// stores 5,200, and a later 5,200 stays silent. The value is not updated while
		/// notifications are off.
		/// </summary>
		long lastImpData = 0;

		
		#region Global data
		//*********************************************************************
		// Global variables
		//*********************************************************************

		System.Windows.Forms.Timer Clock = null ;
		
		TaskbarNotifier tb = null;
		
		/// <summary>
		/// Single Settings window, reused while it is not disposed; each new one gets PassData as
		/// its passControl.
		/// </summary>
		Settings settings = null;

		//variable to check if the user want popup window or not
		private bool showNotifyWindow = true;
		

		// data arraylist that holds all earnings per day.
		private ArrayList enginesData = null;

		// data arraylist that holds dataes to display in the chart.
		private ArrayList enginesDataToDisplay = null;

		//arraylist that holds engine passwords
		private ArrayList enginesSelected = null;

		/// <summary>
		/// True until Welcome_Load first succeeds. While true it suppresses the popup, the sound
		/// and the splash in Welcome_Load, and it stops the Google and Yahoo checkbox handlers from
		/// rebinding. A failed fetch leaves it true.
		/// </summary>
		private bool firstLoad = true;
		

		//*********************************************************************
		// End Global variables
		//*********************************************************************
		#endregion
		
		#region Constructor

		public Welcome()
		{
			// The splash starts on its own thread before InitializeComponent, so it runs while the
			// form is built. Later refreshes use Time 3000 instead of 5000.
			ThreadJob loadingJob = new ThreadJob();
			loadingJob.Time = 5000;
			Thread showLoadingThread = new Thread(new ThreadStart(loadingJob.showLoading));
			showLoadingThread.Start();
			
			InitializeComponent();
			this.firstLoad = true;
			this.showNotifyWindow = true;
			// The range tab is kept before it is removed from the control. The form then opens
			// with the single-day tab only, and the page can be re-added later.
			this.dateRangeTab = tabControl1.TabPages[1];
			tabControl1.TabPages.RemoveAt(1);
			// Keeps the calendar from selecting future days; Welcome_Load repeats this on each
			// refresh so the limit follows the current date.
			this.monthCalendar1.MaxDate = DateTime.Today;
			
			// taskbarNotifier object for pop - up window
			tb = new TaskbarNotifier();
			
			// get the background bitmap from the server.
			WebResponse res = null;
			// Any failure fetching or decoding the popup background is ignored and construction
			// carries on; the finally block closes the response whenever one was obtained.
			try
			{
				WebRequest req = WebRequest.Create("http://www.adstats.example/images/notif3.bmp");
				res = req.GetResponse();
				tb.SetBackgroundBitmap( new Bitmap(res.GetResponseStream()),
					Color.FromArgb(255,0,255));
			}
			catch(Exception){
			}
			finally{
				if(res != null)
					res.Close();
			}

			// The close-button bitmap is read from a path relative to the working directory.
			// showToolTipForm repeats these bitmap and rectangle settings when it rebuilds a
			// disposed popup.
			tb.SetCloseBitmap(new Bitmap("Images/close.bmp"),Color.FromArgb(255,0,255), new Point(243,5));
			tb.ContentRectangle = new Rectangle(8,-7, 300,170);
			tb.TitleRectangle = new Rectangle(8,50, 300,20);
			tb.ContentClickable= false;
			
			// initialize the clock. every click update the grid view.
			Clock = new System.Windows.Forms.Timer();
			// 1000 ms × 60 × 15 = 900,000 ms, i.e. 15 minutes, until PassData changes it. Each
			// Tick runs Welcome_Load with the timer as sender.
			Clock.Interval = (1000 * 60) * 15;
			Clock.Start();
			Clock.Tick += new EventHandler(Welcome_Load);

			// Must exist before fillDataFromReg runs, because fillAvailableEngines scans and
			// refills it.
			enginesSelected = new ArrayList();

			fillDataFromReg();
		}


		/// <summary>
		/// get all the data from registery for any ad network that exists.
		/// </summary>
		private void fillDataFromReg()
		{
			// Engines are collected in the order Google, Yahoo, _FASTCLICK. Welcome_Load later
			// fills enginesData engine by engine in the order of enginesSelected, which starts
			// from this list.
			ArrayList availableEngine = new ArrayList();
			
			//*********************************************************************
			// Taking private data from registry and fill the key to GarvolinService:
			// Registry window under HKEY_CURRENT_USER =>(Software=>Garvolin)
			// The registery key is where all the password are written by settings windows.
			// every method insert it word with ENGINE_NAME & password & garvolin_id
			// to the registery. we open registery read options key, and split this key we get
			// login data & garvolin id data.
			//*********************************************************************
			RegistryKey registryKey = Registry.CurrentUser.CreateSubKey("Software\\Garvolin");

			// get the data from registry.
			StringTokenizer values = new StringTokenizer(registryKey.GetValue("Google_Key",string.Empty).ToString(),"&");
			
			// if user fill this field in settings window in the past.
			if(values.CountTokens() == 3)
			{
				// A stored value must split on & into exactly three tokens, in the order user
				// name, password and id; with any other count this network is skipped.
				string username = values.NextToken();
				string password = values.NextToken();
				string garvolinId = values.NextToken();

				EngineSettings es = new EngineSettings(EngineSettings.Google,username,password, garvolinId);
				availableEngine.Add(es);
			}

			// else user does not have password for that ad network yet.
			// do nothing.
			
			
			// same for Yahoo.
			values = new StringTokenizer(registryKey.GetValue("Yahoo_Key",string.Empty).ToString(),"&");
			if(values.CountTokens() == 3)
			{
				string username = values.NextToken();
				string password = values.NextToken();
				string garvolinId = values.NextToken();

				EngineSettings es = new EngineSettings(EngineSettings.Yahoo,username,password, garvolinId);
				availableEngine.Add(es);
			}
			
			// same for Fastclick.
			values = new StringTokenizer(registryKey.GetValue("FastClick_Key",string.Empty).ToString(),"&");
			if(values.CountTokens() == 3)
			{
				string username = values.NextToken();
				string password = values.NextToken();
				string garvolinId = values.NextToken();

				EngineSettings es = new EngineSettings(EngineSettings.Fastclick,username,password, garvolinId);
				availableEngine.Add(es);
			}
			
			// taking data from settings2
			values = new StringTokenizer(registryKey.GetValue("Settings2",string.Empty).ToString(),"&");
			// Settings2 holds two tokens and only the second is used, as the popup on/off flag.
			// bool.Parse accepts only true or false after lower-casing and throws on anything
			// else.
			if(values.CountTokens() == 2)
			{
				values.NextToken();
				showNotifyWindow = bool.Parse(values.NextToken().ToLower());
			}

			// With no stored networks, enginesSelected stays empty and the checkboxes keep their
			// designer state, which is checked.
			if(availableEngine.Count != 0)
				fillAvailableEngines(availableEngine);
			
			if(availableEngine.Count != 0)
				fillAvailableEngines(availableEngine);

			//*********************************************************************
			// End of registry work.
			//*********************************************************************

		}

		/// <summary>
		/// get the arraylist which holds all activated ad networks.
		/// this method holds all the data records from every activated ad network
		/// through 30 days ago until today.
		/// </summary>
		private void fillAvailableEngines(ArrayList engineAvailable)
		{
			

			// check which check-boxes to enable.
			bool isFastclick,isYahoo,isGoogle;
			// Flags record which networks the incoming list contains.
			isFastclick = isYahoo = isGoogle = false;
			
			// iterate all over the array list to see if there are
			// data for that account.
			int i;
			EngineSettings es;
			for(i=0; i<engineAvailable.Count; i++)
			{
				es = (EngineSettings)engineAvailable[i];
				if(es.Name == EngineSettings.Fastclick)
					isFastclick = true;
				
				if(es.Name == EngineSettings.Google)
					isGoogle = true;
				
				if(es.Name ==EngineSettings.Yahoo)
					isYahoo = true;
			}
			
			// if there are no data record for any account remove them.
			// it means if we get FastClick remove Yahoo & FastClcik if
			// there are recorder for these engines but we got ad network Yahoo.
			// we set lists.
			EngineSettings esObj;
			for(i = 0 ; i < this.enginesSelected.Count ; i++)
			{
				esObj = (EngineSettings)this.enginesSelected[i];
				if(isFastclick && esObj.Name == EngineSettings.Fastclick)
					this.enginesSelected.RemoveAt(i);
				
				if(isYahoo && esObj.Name == EngineSettings.Yahoo)
					this.enginesSelected.RemoveAt(i);

				if(isGoogle && esObj.Name == EngineSettings.Google)
					this.enginesSelected.RemoveAt(i);
				
			}

			// From here on, enginesSelected holds exactly the incoming entries, in their order.
			this.enginesSelected.Clear();
			this.enginesSelected.AddRange(engineAvailable);
			
			// according to array list that we got fill the network engines list.
			isGoogle = false;
			isYahoo = false;
			isFastclick = false;

			// The else-if on each flag stops a later, non-matching entry from undoing an earlier
			// match. For [Google, Yahoo], the first pass turns Google on and Yahoo and _FASTCLICK
			// off; the second turns Yahoo on and leaves Google alone. Setting Checked raises
			// CheckedChanged, so the checkbox handlers run here; they return at once while
			// enginesDataToDisplay is still null, as it is during construction.
			foreach(object o in this.enginesSelected)
			{
				esObj = (EngineSettings)o;
				if(esObj.Name == EngineSettings.Google)
				{
					this.googleCheckBox.Enabled = true;
					this.googleCheckBox.Checked = true;
					isGoogle = true;
					this.GoogleLinkLabel.Visible = false;
				}
				else if(!isGoogle)
				{
					this.googleCheckBox.Enabled = false;
					this.googleCheckBox.Checked = false;
					this.GoogleLinkLabel.Visible = true;
				}
				if(esObj.Name == EngineSettings.Yahoo)
				{
					this.yahooCheckBox.Enabled = true;
					this.yahooCheckBox.Checked = true;
					isYahoo = true;
					this.YahooLinkLabel.Visible = false;
				}
				else if(!isYahoo)
				{
					this.yahooCheckBox.Enabled = false;
					this.yahooCheckBox.Checked = false;
					this.YahooLinkLabel.Visible = true;
				}
				if(esObj.Name ==EngineSettings.Fastclick)
				{
					this.fastClickCheckBox.Enabled = true;
					this.fastClickCheckBox.Checked = true;
					isFastclick = true;
					this.FastClickLinkLabel.Visible = false;
				}
				else if(!isFastclick)
				{
					this.fastClickCheckBox.Enabled = false;
					this.fastClickCheckBox.Checked = false;
					this.FastClickLinkLabel.Visible = true;
				}
			}
			
			// if it's not first tam load the API, google will be loaded 
			// when form will show first time.
			if(!firstLoad)
				Welcome_Load(null, null);
		}
		#endregion

		/// <summary>
		/// All data send by from Settings window will be defined at
		/// this method. Settings.cs will call to this method.
		/// </summary>
		/// <param name="sender">the data that the settings window send to this method.</param>
		private void PassData(object sender)
		{
			// Dispatches on the runtime type of what Settings sends. An ArrayList only signals
			// that the registry changed: its contents are not read, and the credentials are
			// reloaded from the registry instead.
			if(sender is ArrayList)
			{
				this.fillDataFromReg();
				return;
			}

			if(sender is SelectionRange)
			{
				// The calendar gets its own copy of the range rather than the sender's object.
				monthCalendar1.SelectionRange = new SelectionRange((SelectionRange)sender);
				return;
			}

			// change the clock time interval
			if(sender is string)
			{
				string interval = (string) sender;
				// Strings are interval labels converted to milliseconds. For example, "2 hours" is
				// 1000 × 60 × 60 × 2 = 7,200,000, and "24 hours" is 86,400,000, which still fits
				// the int Interval. An unrecognised label leaves the interval unchanged.
				switch(interval)
				{
					// convert from minutes to millisecnds.
					case "15 min":
						Clock.Interval = (1000 * 60) * 15;
						break;
					case "30 min":
						Clock.Interval = (1000 * 60) * 30;
						break;
					case "1 hour":
						Clock.Interval = (1000 * 60 * 60) * 1;
						break;
					case "2 hours":
						Clock.Interval = (1000 * 60 * 60) * 2;
						break;
					case "6 hours":
						Clock.Interval = (1000 * 60 * 60) * 6;
						break;
					case "12 hours":
						Clock.Interval = (1000 * 60 * 60) * 12;
						break;
					case "24 hours":
						Clock.Interval = (1000 * 60 * 60) * 24;
						break;
				}
				return;
			}

			// set the content that is display in the 
			// popup window.
			if(sender is bool)
			{
				// A bool turns the popup on refresh on or off; resize also reads this flag to
				// choose its balloon text.
				this.showNotifyWindow = (bool) sender;
				return;
			}
		}


		
		/// <summary>
		/// On load event.
		/// </summary>
		private void Welcome_Load(object sender, System.EventArgs e)
		{
			// fill the date public property.
			this.monthCalendar1.MaxDate = DateTime.Today;

			// Sum of impressions over every matched record with nonzero impressions; it is
			// compared with lastImpData to decide whether to show the popup.
			long totalImp = 0;

			//if form is loaded the second time show image spash
			if (FormWindowState.Minimized != this.WindowState && !firstLoad)
			{
				ThreadJob loadingJob = new ThreadJob();
				loadingJob.Time = 3000;
				Thread showLoadingThread = new Thread(new ThreadStart(loadingJob.showLoading));
				showLoadingThread.Start();
			}

			// delete data from arraylist first.
			enginesData = new ArrayList( );
			enginesDataToDisplay = new ArrayList();

			// get the publisher Ids from the reg.
			object [] ids = new object[enginesSelected.Count];
			
			// arraylist counter.
			int count = 0;
			
			// holds ecpm and ctr for statistics.
			double ecpm = 0.0;
			double ctr =0.0;
			
			RegistryKey registryKey = Registry.CurrentUser.CreateSubKey("Software\\Garvolin");
			StringTokenizer values = null;
			// Re-reads each selected engine's id from the registry into ids and onto the engine. A
			// continue inside the switch moves to the next engine, so a value without three tokens
			// leaves that engine's old GarvolinID in place. Because count advances only on
			// success, the filled slots stay at the front of ids and any unused slots at the end
			// stay null.
			foreach(EngineSettings engine in enginesSelected)
			{
				switch(engine.Name)
				{		
							// google
					case _GOOGLE :
						values = new StringTokenizer(registryKey.GetValue("Google_Key",string.Empty).ToString(),"&");
						
						if(values.CountTokens() != 3)
							continue;

						values.NextToken();
						values.NextToken();
						ids[count] = values.NextToken();
						engine.GarvolinID = ids[count++].ToString();
						break;
							// fastclick
					case _FASTCLICK :
						values = new StringTokenizer(registryKey.GetValue("FastClick_Key",string.Empty).ToString(),"&");
						if(values.CountTokens() != 3)
							continue;
						values.NextToken();
						values.NextToken();
						ids[count] = values.NextToken();
						engine.GarvolinID = ids[count++].ToString();
						break;

							// Yahoo
					case _Yahoo :
						values = new StringTokenizer(registryKey.GetValue("Yahoo_Key",string.Empty).ToString(),"&");
						if(values.CountTokens() != 3)
							continue;
						values.NextToken();
						values.NextToken();
						ids[count] = values.NextToken();
						engine.GarvolinID = ids[count++].ToString();
						break;
				}
			}
			registryKey.Close();

			
			// connects to the web service and set the data.
			try
			{
				Garvolin.GarvolinService.GarvolinService service = new Garvolin.GarvolinService.GarvolinService();
				// Asks for stats for every id, from today minus 30 days to today plus one day. Any
				// exception from here to the end of the try block goes to the catch below.
				Stat[] data = service.getStats(Utils.code,ids,DateTime.Today.AddDays(-30),
					DateTime.Today.AddDays(1));

				// fill the arraylist with data.
				foreach(EngineSettings aEngine in enginesSelected)
				{
					// Each stat row is matched to an engine by comparing its accountId as text
					// with GarvolinID, so an engine is credited with every row that carries its
					// id.
					for(int j=0; j < data.Length ; j++)
					{
						if(data[j].accountId.ToString() == aEngine.GarvolinID)
						{
							// eCPM is revenue per thousand impressions and CTR is clicks over
							// impressions, both computed by Utils with 2 as the last argument. For
							// example, revenue 3 on 1,500 impressions gives 3 × 1000 / 1500 = 2.
							// Zero impressions skip both divisions and store 0.
							if(data[j].imp != 0)
							{
								ecpm = Utils.divideForDisplay(data[j].rev * 1000,data[j].imp,2) ;
								ctr = Utils.percentageForDisplay(data[j].clicks, data[j].imp,2) ;
								
								//calculate totalImp.
								totalImp += data[j].imp;
							}
							else
							{
								ecpm = 0;
								ctr =0;
							}

							
							Engine newObj = new Engine(aEngine.Name,data[j].clicks,data[j].imp,data[j].rev,ecpm,ctr,data[j].timestamp);
							// Records that equal one already stored, by Engine's own equality, are
							// not added twice.
							if(!enginesData.Contains(newObj))
								enginesData.Add(newObj);
						}
					}
				}

				//fill the enginesDateToDisplay
				enginesDataToDisplay.AddRange(enginesData);
				

				//show update message.
				this.LastUpdateLabel.Text = "Recently updated at " + System.DateTime.Now.ToString() + ".";
				
				// bind checkboxes
				googleCheck_Change(sender, e);
				fastClickCheck_Change(sender, e);
				yahooCheck_Change(sender, e);

				if(!firstLoad && showNotifyWindow && lastImpData < totalImp)
				{
					showToolTipForm();
					lastImpData = totalImp;
				}

				// The sound setting is read from the registry on every refresh, so a Settings
				// change takes effect without going through PassData; playback runs on its own
				// thread.
				if(!firstLoad && CheckplaySoundnotify())
				{
					ThreadJob soundJob = new ThreadJob();		
					Thread playSoundThread = new Thread(new ThreadStart(soundJob.playSound));			
					playSoundThread.Start();
				}

				// Reached only when the fetch and the binding above finished without throwing.
				firstLoad = false;
			}
			catch (Exception)
			{
				// The lists were already replaced at the top of this method, so the pie is drawn
				// from whatever was collected before the exception. bindChartToOneDay hides both
				// one-day charts when nothing for today is in the display list.
				MessageBox.Show("The data is not avilable. Please report the problem at adstats.example","GarvoLin™",MessageBoxButtons.OK);
				bindChartToOneDay(DateTime.Today);
			}
		}

		private void bindTable(DateTime day)
		{
			// fillTableData returns null both when there are no records and when a range is
			// selected. In the range case it has already bound the range table itself, so
			// returning here keeps that table in place.
			DataTable data = fillTableData(day);

			if(data == null)
				return;

			dataGridView1.DataSource = data;

			DataGridViewCellStyle selectedStyle = 
				new DataGridViewCellStyle();
			selectedStyle.BackColor = Color.SkyBlue;
			selectedStyle.Font = new 
				Font("Trebuchet MS", 9.75F, FontStyle.Bold);

			DataGridViewCellStyle headerStyle = 
				new DataGridViewCellStyle();
			headerStyle.Font = new 
				Font("Trebuchet MS", 7.75F, FontStyle.Bold);

			// The grid's column headers are hidden, so the table's first row carries the header
			// text and is styled here by matching its first cell. The seven cell indexes match the
			// seven columns that fillTableData builds.
			foreach (DataGridViewRow row in dataGridView1.Rows)
			{
				string firstCol = 
					row.Cells[0].Value.ToString();
                
				if(firstCol == "Ad network")
				{
					row.Cells[0].Style  = headerStyle;
					row.Cells[1].Style  = headerStyle;
					row.Cells[2].Style  = headerStyle;
					row.Cells[3].Style  = headerStyle;
					row.Cells[4].Style  = headerStyle;
					row.Cells[5].Style  = headerStyle;
					row.Cells[6].Style  = headerStyle;
					
				}
				
				if(firstCol == "Total")
				{
					row.Cells[0].Style = selectedStyle;
					row.Cells[1].Style = selectedStyle;
					row.Cells[2].Style = selectedStyle;
					row.Cells[3].Style = selectedStyle;
					row.Cells[4].Style  = selectedStyle;
					row.Cells[5].Style  = selectedStyle;
					row.Cells[6].Style  = selectedStyle;
					// The table builders add the Total row last, so the scan stops there.
					break;
				}
			} 
		}

		/// <summary>
		/// Read from registry if the user want to play sound nofity
		/// when impression and earning value are changed. we need
		/// to read this key in every iteration.
		/// </summary>
		private bool CheckplaySoundnotify()
		{
			// Settings3 holds two tokens and only the second is used. TryParse yields false for
			// anything other than true or false, and any other token count returns false, so sound
			// stays off unless the stored flag reads true.
			RegistryKey registryKey = Registry.CurrentUser.CreateSubKey("Software\\Garvolin");

			StringTokenizer values;
			
			// get the suond choice.
			values = new StringTokenizer(registryKey.GetValue("Settings3",string.Empty).ToString(),"&");
			registryKey.Close();
			if(values.CountTokens() == 2)
			{
				values.NextToken();
				bool isPlaySoundNotif;
				bool.TryParse(values.NextToken().ToLower(), out isPlaySoundNotif);
				return isPlaySoundNotif;
			}
			
			return false;
		}

		private void bindTable(DateTime from, DateTime to)
		{
			// There is no null check in this overload; with no records the grid's DataSource is
			// set to null. fillTableData(from, to) builds its day list from the calendar
			// selection, so the range passed in does not change which days are summed.
			DataTable data = fillTableData(from, to);
			dataGridView1.DataSource = data;

			DataGridViewCellStyle selectedStyle = 
				new DataGridViewCellStyle();
			selectedStyle.BackColor = Color.SkyBlue;
			selectedStyle.Font = new 
				Font("Trebuchet MS", 9.75F, FontStyle.Bold);

			DataGridViewCellStyle headerStyle = 
				new DataGridViewCellStyle();
			headerStyle.Font = new 
				Font("Trebuchet MS", 7.75F, FontStyle.Bold);

			// Same header and Total styling pass as the single-day overload.
			foreach (DataGridViewRow row in dataGridView1.Rows)
			{
				string firstCol = 
					row.Cells[0].Value.ToString();

				if(firstCol == "Ad network")
				{
					row.Cells[0].Style  = headerStyle;
					row.Cells[1].Style  = headerStyle;
					row.Cells[2].Style  = headerStyle;
					row.Cells[3].Style  = headerStyle;
					row.Cells[4].Style  = headerStyle;
					row.Cells[5].Style  = headerStyle;
					row.Cells[6].Style  = headerStyle;
					
				}
                
				if(firstCol == "Total")
				{
					row.Cells[0].Style = selectedStyle;
					row.Cells[1].Style = selectedStyle;
					row.Cells[2].Style = selectedStyle;
					row.Cells[3].Style = selectedStyle;
					row.Cells[4].Style  = selectedStyle;
					row.Cells[5].Style  = selectedStyle;
					row.Cells[6].Style  = selectedStyle;
					break;
				}

			} 


		}

		/// <summary>
		/// Fill the Chart with data from google & yahoo
		/// </summary>
		private void bindMainChart()
		{
			// A single selected day is drawn by bindChartToOneDay; a range fills chart6 with one
			// point per day.
			if(monthCalendar1.SelectionRange.Start != monthCalendar1.SelectionRange.End)
			{
				TimeSpan ts = monthCalendar1.SelectionRange.End.Subtract(monthCalendar1.SelectionRange.Start);

				// Arrays hold one slot per day with both ends included, so a three-day selection
				// gives ts.Days = 2 and 3 slots. The calendar's MaxSelectionCount of 31 caps them
				// at 31.
				long[] google_imp = new long[ts.Days + 1];
				long[] yahoo_imp = new long[ts.Days + 1];
				long[] fastclick_imp = new long[ts.Days + 1];
				long[] google_clicks = new long[ts.Days + 1];
				long[] fastclick_clicks = new long[ts.Days + 1];
				long[] yahoo_clicks = new long[ts.Days + 1];

				string[] dates = new string[ts.Days + 1];
				
				DateTime dt= monthCalendar1.SelectionRange.Start;
				for(int i = 0; i < ts.Days+1; i++)
				{					
					// Days are compared as MM/dd/yyyy strings, which matches records by calendar
					// day whatever their time of day.
					dates[i] = dt.ToString("MM/dd/yyyy");
					dt = dt.AddDays(1);
				}


				// Every display record is checked against every day. If a network has several
				// records on one day, the last one in list order fills the slot; days without a
				// record stay 0.
				for(int i=0; i < dates.Length; i++)
				{
					foreach(Engine aEngine in enginesDataToDisplay)
					{
						if(aEngine.Name == _GOOGLE )
						{
							if(aEngine.Date.ToString("MM/dd/yyyy") == dates[i])
							{
								google_clicks[i] = aEngine.Clicks;
								google_imp[i] = aEngine.Impressions;
							}
						}

						if(aEngine.Name == _FASTCLICK	 )
						{
							if(aEngine.Date.ToString("MM/dd/yyyy") == dates[i])
							{
								fastclick_clicks[i] = aEngine.Clicks;
								fastclick_imp[i] = aEngine.Impressions;
							}
						}
				
						if(aEngine.Name == _Yahoo  )
						{
							if(aEngine.Date.ToString("MM/dd/yyyy") == dates[i])
							{
								yahoo_clicks[i] = aEngine.Clicks;
								yahoo_imp[i] = aEngine.Impressions;
							}
						}
					}
				}

				// Series indexes follow the designer's add order: 0 "Google Clicks", 1 "Google
				// Impressions", 2 "Yahoo Clicks", 3 "Yahoo Impressions", 4 "FastClick Clicks", 5
				// "FastClick Impressions". That is why Series[1] gets the impressions tooltip.
				if (googleCheckBox.Checked)
				{
					this.chart6.Series["Google Impressions"].Enabled = true;
					this.chart6.Series["Google Clicks"].Enabled = true;
					this.chart6.Series["Google Impressions"].Points.DataBindXY(dates, google_imp);
					this.chart6.Series[1].ToolTip = "#VAL Google Imp";
					this.chart6.Series["Google Clicks"].Points.DataBindXY(dates, google_clicks);
					this.chart6.Series[0].ToolTip = "#VAL Google Clicks";
					// DataBindXY replaces the points, so the per-point colours are set again after
					// every bind.
					for (int i = 0; i < google_imp.Length; i++)
					{
						
						this.chart6.Series[0].Points[i].Color = setGoogleColor();
						this.chart6.Series[1].Points[i].Color = setGoogleColor();
					}
				}
				else
				{
					// An unchecked network's series are hidden but keep their last points.
					this.chart6.Series["Google Impressions"].Enabled = false;
					this.chart6.Series["Google Clicks"].Enabled = false;
				
				}

				// The Yahoo points are recoloured with setYahooColor on every bind, overriding the
				// series colour set in the designer.
				if(yahooCheckBox.Checked)
				{
					this.chart6.Series["Yahoo Impressions"].Enabled = true;
					this.chart6.Series["Yahoo Clicks"].Enabled = true;
					this.chart6.Series["Yahoo Impressions"].Points.DataBindXY(dates, yahoo_imp);
					this.chart6.Series[3].ToolTip = "#VAL Yahoo Imp";
					this.chart6.Series["Yahoo Clicks"].Points.DataBindXY(dates, yahoo_clicks);
					this.chart6.Series[2].ToolTip = "#VAL Yahoo Clicks";
					for (int i = 0; i < yahoo_imp.Length; i++)
					{
						
						this.chart6.Series["Yahoo Clicks"].Points[i].Color = setYahooColor();
						this.chart6.Series["Yahoo Impressions"].Points[i].Color = setYahooColor();
					}
				}
				else
				{
					this.chart6.Series["Yahoo Impressions"].Enabled = false;
					this.chart6.Series["Yahoo Clicks"].Enabled = false;
				
				}
				

				if(fastClickCheckBox.Checked)
				{
					this.chart6.Series["FastClick Impressions"].Enabled = true;
					this.chart6.Series["FastClick Clicks"].Enabled = true;
					this.chart6.Series["FastClick Impressions"].Points.DataBindXY(dates, fastclick_imp);
					this.chart6.Series[5].ToolTip = "#VAL FastClick Imp";
					this.chart6.Series["FastClick Clicks"].Points.DataBindXY(dates, fastclick_clicks);
					this.chart6.Series[4].ToolTip = "#VAL FastClick Clicks";
					for (int i = 0; i < fastclick_imp.Length; i++)
					{
						
						this.chart6.Series["FastClick Clicks"].Points[i].Color = setFastclickColor();
						this.chart6.Series["FastClick Impressions"].Points[i].Color = setFastclickColor();
					}
				}
				else
				{
					this.chart6.Series["FastClick Impressions"].Enabled = false;
					this.chart6.Series["FastClick Clicks"].Enabled = false;
				
				}
			}
			else
				bindChartToOneDay(monthCalendar1.SelectionRange.End);
		}

		/// <summary>
		/// Alpha 220, the same colour the designer gives the Google series.
		/// </summary>
		private Color setGoogleColor()
		{
			return Color.FromArgb(220,65,140,240);
		}

		/// <summary>
		/// Alpha 220, the same colour the designer gives the "FastClick" series and chart5's
		/// Impressions series.
		/// </summary>
		private Color setFastclickColor()
		{
			return Color.FromArgb(220,252,180,65);
		}

		/// <summary>
		/// Three-argument FromArgb gives a fully opaque colour, unlike the other two helpers.
		/// </summary>
		private Color setYahooColor()
		{
			return Color.FromArgb(165,042,042);
		}

		/// <summary>
		/// Gets the data for chart
		/// </summary>
		/// <param name="day"></param>
		private void bindChartToOneDay(DateTime day)
		{
	
			// Parallel lists: index k of labels, clicks, earnings and impressions all describe the
			// same record, in display-list order.
			ArrayList labels = new ArrayList();
			ArrayList impressions = new ArrayList();
			ArrayList clicks = new ArrayList();
			ArrayList earnings = new ArrayList();

			foreach(Engine aEngine in enginesDataToDisplay)
			{
				if(aEngine.Date.ToString("MM/dd/yyyy") == day.ToString("MM/dd/yyyy"))
				{
					switch(aEngine.Name)
					{
						case _GOOGLE:
							
							// A continue inside the switch skips this record for an unchecked
							// network and moves on to the next record.
							if(!googleCheckBox.Checked)
								continue;
							labels.Add(aEngine.Name);
							clicks.Add(aEngine.Clicks);
							earnings.Add(aEngine.Earnings);
							impressions.Add(aEngine.Impressions);
							break;
						case _Yahoo:
							
							if(!yahooCheckBox.Checked)
								continue;
							labels.Add(aEngine.Name);
							clicks.Add(aEngine.Clicks);
							earnings.Add(aEngine.Earnings);
							impressions.Add(aEngine.Impressions);
							break;
						case _FASTCLICK:
							if(!fastClickCheckBox.Checked)
								continue;
							labels.Add(aEngine.Name);
							clicks.Add(aEngine.Clicks);
							earnings.Add(aEngine.Earnings);
							impressions.Add(aEngine.Impressions);
							break;
					}
				}
			}
		    
			
			// With nothing to show for the day, both one-day charts are hidden and their old
			// points are left as they were.
			if(labels.Count == 0 || earnings.Count == 0)
			{
				this.chart3.Visible = false;
				this.chart5.Visible = false;
				return;
			}
			else
			{
				this.chart3.Visible = true;
				this.chart5.Visible = true;

			}
    
			// "c" formats earnings as currency in the current culture; "0,0" groups thousands for
			// the counts.
			this.chart3.Series["Earnings"].Points.DataBindXY(labels,earnings);
			for(int k=0 ; k < chart3.Series["Earnings"].Points.Count ; k++ )
				this.chart3.Series["Earnings"].Points[k].LabelFormat = "c";


			this.chart5.Series["Clicks"].Points.DataBindXY(labels, clicks);
			for(int k=0 ; k < chart5.Series["Clicks"].Points.Count ; k++ )
				this.chart5.Series["Clicks"].Points[k].LabelFormat = "0,0";

			// Docks the Clicks and Impressions titles, Titles[1] and [2], into the two chart
			// areas.
			this.chart5.Titles[1].DockToChartArea = "Price";
			this.chart5.Titles[2].DockToChartArea = "Volume";
			
			this.chart5.Series["Impressions"].Points.DataBindXY(labels, impressions);
			for(int k=0 ; k < chart5.Series["Impressions"].Points.Count ; k++ )
				this.chart5.Series["Impressions"].Points[k].LabelFormat = "0,0";


			// Each point is coloured by its label, for one, two or three points. The checks within
			// a block are independent, so every position is tested against all three names.
			if(labels.Count == 1 )
			{
				if((string)labels[0] == _GOOGLE )
				{
					this.chart5.Series["Clicks"].Points[0].Color = setGoogleColor();
					this.chart5.Series["Impressions"].Points[0].Color = setGoogleColor();
					this.chart3.Series["Earnings"].Points[0].Color = setGoogleColor();
				}
				if((string)labels[0] == _Yahoo )
				{
					this.chart5.Series["Clicks"].Points[0].Color = setYahooColor();
					this.chart5.Series["Impressions"].Points[0].Color = setYahooColor();
					this.chart3.Series["Earnings"].Points[0].Color = setYahooColor();
				}
                if((string)labels[0] == _FASTCLICK)
				{
					this.chart5.Series["Clicks"].Points[0].Color = setFastclickColor();
					this.chart5.Series["Impressions"].Points[0].Color = setFastclickColor();
					this.chart3.Series["Earnings"].Points[0].Color = setFastclickColor();
				}
			}

			if(labels.Count == 2 )
			{
				if((string)labels[0] == _GOOGLE )
				{
					this.chart5.Series["Clicks"].Points[0].Color = setGoogleColor();
					this.chart5.Series["Impressions"].Points[0].Color = setGoogleColor();
					this.chart3.Series["Earnings"].Points[0].Color = setGoogleColor();
				}
				if((string)labels[1] == _GOOGLE )
				{
					this.chart5.Series["Clicks"].Points[1].Color = setGoogleColor();
					this.chart5.Series["Impressions"].Points[1].Color = setGoogleColor();
					this.chart3.Series["Earnings"].Points[1].Color = setGoogleColor();
				}
				if((string)labels[0] == _Yahoo )
				{
					this.chart5.Series["Clicks"].Points[0].Color = setYahooColor();
					this.chart5.Series["Impressions"].Points[0].Color = setYahooColor();
					this.chart3.Series["Earnings"].Points[0].Color = setYahooColor();
				}
				if((string)labels[1] == _Yahoo )
				{
					this.chart5.Series["Clicks"].Points[1].Color = setYahooColor();
					this.chart5.Series["Impressions"].Points[1].Color = setYahooColor();
					this.chart3.Series["Earnings"].Points[1].Color = setYahooColor();
				}
                if((string)labels[0] == _FASTCLICK)
				{
					this.chart5.Series["Clicks"].Points[0].Color = setFastclickColor();
					this.chart5.Series["Impressions"].Points[0].Color = setFastclickColor();
					this.chart3.Series["Earnings"].Points[0].Color = setFastclickColor();
				}
				if((string)labels[1] == _FASTCLICK)
				{
					this.chart5.Series["Clicks"].Points[1].Color = setFastclickColor();
					this.chart5.Series["Impressions"].Points[1].Color = setFastclickColor();
					this.chart3.Series["Earnings"].Points[1].Color = setFastclickColor();
				}
			}

			if(labels.Count == 3 )
			{
				if((string)labels[0] == _GOOGLE )
				{
					this.chart5.Series["Clicks"].Points[0].Color = setGoogleColor();
					this.chart5.Series["Impressions"].Points[0].Color = setGoogleColor();
					this.chart3.Series["Earnings"].Points[0].Color = setGoogleColor();
				}
				if((string)labels[1] == _GOOGLE )
				{
					this.chart5.Series["Clicks"].Points[1].Color = setGoogleColor();
					this.chart5.Series["Impressions"].Points[1].Color = setGoogleColor();
					this.chart3.Series["Earnings"].Points[1].Color = setGoogleColor();
				}
				if((string)labels[2] == _GOOGLE )
				{
					this.chart5.Series["Clicks"].Points[2].Color = setGoogleColor();
					this.chart5.Series["Impressions"].Points[2].Color = setGoogleColor();
					this.chart3.Series["Earnings"].Points[2].Color = setGoogleColor();
				}
				if((string)labels[0] == _Yahoo )
				{
					this.chart5.Series["Clicks"].Points[0].Color = setYahooColor();
					this.chart5.Series["Impressions"].Points[0].Color = setYahooColor();
					this.chart3.Series["Earnings"].Points[0].Color = setYahooColor();
				}
				if((string)labels[1] == _Yahoo )
				{
					this.chart5.Series["Clicks"].Points[1].Color = setYahooColor();
					this.chart5.Series["Impressions"].Points[1].Color = setYahooColor();
					this.chart3.Series["Earnings"].Points[1].Color = setYahooColor();
				}

				if((string)labels[2] == _Yahoo )
				{
					this.chart5.Series["Clicks"].Points[2].Color = setYahooColor();
					this.chart5.Series["Impressions"].Points[2].Color = setYahooColor();
					this.chart3.Series["Earnings"].Points[2].Color = setYahooColor();
				}
                if((string)labels[0] == _FASTCLICK)
				{
					this.chart5.Series["Clicks"].Points[0].Color = setFastclickColor();
					this.chart5.Series["Impressions"].Points[0].Color = setFastclickColor();
					this.chart3.Series["Earnings"].Points[0].Color = setFastclickColor();
				}
				if((string)labels[1] == _FASTCLICK)
				{
					this.chart5.Series["Clicks"].Points[1].Color = setFastclickColor();
					this.chart5.Series["Impressions"].Points[1].Color = setFastclickColor();
					this.chart3.Series["Earnings"].Points[1].Color = setFastclickColor();
				}
				if((string)labels[2] == _FASTCLICK)
				{
					this.chart5.Series["Clicks"].Points[2].Color = setFastclickColor();
					this.chart5.Series["Impressions"].Points[2].Color = setFastclickColor();
					this.chart3.Series["Earnings"].Points[2].Color = setFastclickColor();
				}
			}
			
			// ReCalc recomputes the chart areas after the rebind; the pie's title gets the day
			// written as month name, day and year.
			this.chart3.ChartAreas[0].ReCalc();
			this.chart3.Titles[0].Text = day.ToString("MMMM dd,yyyy") + " Earnings.";
			this.chart5.ChartAreas[0].ReCalc();
			this.chart5.ChartAreas[1].ReCalc();
		}


		private DataTable fillTableData(DateTime day)
		{

			// With no fetched records at all, the error link is shown and no table is built.
			if(enginesData.Count == 0)
			{
				errorLinkLabel.Visible = true;
				return null;
			}

			// A range selection is handed to the range table, which binds itself; returning null
			// tells bindTable(day) to stop.
			if(monthCalendar1.SelectionRange.Start != monthCalendar1.SelectionRange.End)
			{
				bindTable(monthCalendar1.SelectionRange.Start, monthCalendar1.SelectionRange.End.AddDays(1));
				return null;
			}

			DataTable table = new DataTable();
			DataColumn column;
			DataRow row = null;

			// Create first column.
			column =  new DataColumn();
			// Every column is string-typed because the first row holds header text and the other
			// cells hold preformatted figures.
			column.DataType = System.Type.GetType("System.String");
			column.ColumnName = "Ad network";
			column.Unique = false;
			column.ReadOnly = true;
			table.Columns.Add(column);

			// Create sec column.
			column = new DataColumn();
			column.DataType = System.Type.GetType("System.String");
			column.ColumnName = "Earnings";
			column.Unique = false;
			column.ReadOnly = true;
			table.Columns.Add(column);

			// Create third column.
			column = new DataColumn();
			column.DataType = System.Type.GetType("System.String");
			column.ColumnName = "Clicks"; 
			column.Unique = false;
			column.ReadOnly = true;
			table.Columns.Add(column);
		
			column = new DataColumn();
			column.DataType = System.Type.GetType("System.String");
			column.ColumnName = "Impressions"; 
			column.Unique = false;
			column.ReadOnly = true;
			table.Columns.Add(column);

			column = new DataColumn();
			column.DataType = System.Type.GetType("System.String");
			column.ColumnName = "CTR"; 
			column.Unique = false;
			column.ReadOnly = true;
			table.Columns.Add(column);
	
			column = new DataColumn();
			column.DataType = System.Type.GetType("System.String");
			column.ColumnName = "ECPM"; 
			column.Unique = false;
			column.ReadOnly = true;
			table.Columns.Add(column);

			column = new DataColumn();
			column.DataType = System.Type.GetType("System.String");
			column.ColumnName = "Monthly Estimate"; 
			column.Unique = false;
			column.ReadOnly = true;
			table.Columns.Add(column);

			long totalClicks=0,totalImp=0;
			double totalEarned=0,totalCtr =0,totalECPM=0, totalMonth = 0,monthlyEst =0;

			// new row for the header.
			row = table.NewRow();
			row["Ad network"] = "Ad network";
			row["Clicks"] = "Clicks";
			row["Impressions"] = "Impressions";
			row["Earnings"] = "Earnings";
			row["CTR"] = "CTR";
			row["ECPM"] = "ECPM";
			row["Monthly Estimate"] = "Monthly Estimate";
			table.Rows.Add(row);

			int numOfEngines = 0; //works to devide ctr & ECPM
			
			bool networkUnchecked = false;
			// Sorting with Engine.EngineComparer fixes the row order of the networks; it sorts the
			// shared display list in place.
			enginesDataToDisplay.Sort(new Engine.EngineComparer());
			foreach(Engine aEngine in enginesDataToDisplay)
			{
				// Only records for the requested day become rows. networkUnchecked is reset after
				// each record, so one unchecked network does not hide the next.
				if(aEngine.Date.ToString("MM/dd/yyyy") == day.ToString("MM/dd/yyyy"))
				{
					switch(aEngine.Name)
					{
						//if google is not selected.
						case _GOOGLE:
							if(!googleCheckBox.Checked)
								networkUnchecked = true;
							break;
						case _Yahoo:
							if(!yahooCheckBox.Checked)
								networkUnchecked = true;
							break;
						case _FASTCLICK:
							if(!fastClickCheckBox.Checked)
								networkUnchecked = true;
							break;
					}

				
					if(!networkUnchecked)
					{
						// new row for engine data.
						row = table.NewRow();
						row["Ad network"] = aEngine.Name;
						
						// The "0,0" format has two required digits and prints zero as "00", so
						// zero is written as a plain 0; 1234 prints as "1,234".
						if(aEngine.Clicks != 0)
							row["Clicks"] = string.Format("{0:0,0}",aEngine.Clicks);
						else
							row["Clicks"] = 0;
						
						totalClicks += aEngine.Clicks;
				
						if(aEngine.Impressions != 0)
							row["Impressions"] = string.Format("{0:0,0}",aEngine.Impressions);
						else
							row["Impressions"] = 0;
						
						totalImp += aEngine.Impressions;
						
						row["Earnings"] = string.Format("{0:c}",aEngine.Earnings);
						totalEarned += aEngine.Earnings;

						// CTR and eCPM come precomputed on the record; their sums here are
						// averaged over the rows in the Total row.
						row["CTR"] = aEngine.Ctr + "%";
						totalCtr += aEngine.Ctr;
						
						row["ECPM"] = string.Format("{0:c}",aEngine.ECpm);
						totalECPM +=  aEngine.ECpm;

						// The estimate is this month's earnings for the network divided by today's
						// day of the month, times the days in the month. For example, 30 earned by
						// the 10th of a 30-day month gives 30 / 10 × 30 = 90. The figure is the
						// same whichever day is selected.
						double currentRev = getCurrentRevForEngine(aEngine.Name);
						 monthlyEst =( currentRev/DateTime.Today.Day)* DateTime.DaysInMonth(DateTime.Today.Year,DateTime.Today.Month);
						row["Monthly Estimate"] = string.Format("{0:c}", monthlyEst);				
						totalMonth += monthlyEst;

						table.Rows.Add(row);
						numOfEngines++;
					}

					networkUnchecked = false;
				}
			}
			
			// new row for total data.
			row = table.NewRow();
			row["Ad network"] = "Total";
			row["Clicks"] = string.Format("{0:0,0}",totalClicks);
			row["Impressions"] = string.Format("{0:0,0}",totalImp);
			row["Earnings"] = string.Format("{0:c}",totalEarned);
			// Total CTR and eCPM are plain averages of the per-network values, not recomputed from
			// the summed clicks, impressions and earnings.
			row["CTR"] = Utils.divideForDisplay(totalCtr,numOfEngines,2) + "%";
			row["ECPM"] = string.Format("{0:c}",Utils.divideForDisplay(totalECPM,numOfEngines,2));
			row["Monthly Estimate"] = string.Format("{0:c}",totalMonth);

			table.Rows.Add(row);

			// A negative impression total hides the grid and shows the error link; otherwise the
			// grid is shown.
			if(totalImp < 0)
			{
				errorLinkLabel.Visible = true;
				dataGridView1.Visible = false;
			}
			else
			{
				errorLinkLabel.Visible = false;
				dataGridView1.Visible = true;
			}


			return table;
		}

		private DataTable fillTableData(DateTime from, DateTime to)
		{

			// The error link is not shown here; the caller gets null, and bindTable(from, to) sets
			// it as the grid's DataSource.
			if(enginesData.Count == 0)
				return null;
			
			DataTable table = new DataTable();
			DataColumn column;
			DataRow row = null;


			// Create first column.
			column =  new DataColumn();
			column.DataType = System.Type.GetType("System.String");
			column.ColumnName = "Ad network";
			column.Unique = false;
			// These columns are not marked read-only, unlike the single-day table's.
			table.Columns.Add(column);

			// Create sec column.
			column = new DataColumn();
			column.DataType = System.Type.GetType("System.String");
			column.ColumnName = "Earnings";
			column.Unique = false;
			table.Columns.Add(column);

			// Create third column.
			column = new DataColumn();
			column.DataType = System.Type.GetType("System.String");
			column.ColumnName = "Clicks"; 
			column.Unique = false;
			table.Columns.Add(column);
		
			column = new DataColumn();
			column.DataType = System.Type.GetType("System.String");
			column.ColumnName = "Impressions"; 
			column.Unique = false;
			table.Columns.Add(column);

			column = new DataColumn();
			column.DataType = System.Type.GetType("System.String");
			column.ColumnName = "CTR"; 
			column.Unique = false;
			table.Columns.Add(column);
	
			column = new DataColumn();
			column.DataType = System.Type.GetType("System.String");
			column.ColumnName = "ECPM"; 
			column.Unique = false;
			table.Columns.Add(column);

			column = new DataColumn();
			column.DataType = System.Type.GetType("System.String");
			column.ColumnName = "Monthly Estimate"; 
			column.Unique = false;
			table.Columns.Add(column);

			long totalClicks=0,totalImp=0;
			double totalEarned=0,totalCtr =0,totalECPM=0,totalMonth =0,monthlyEst = 0;


			row = table.NewRow();
			row["Ad network"] = "Ad network";
			row["Clicks"] = "Clicks";
			row["Impressions"] = "Impressions";
			row["Earnings"] = "Earnings";
			row["CTR"] = "CTR";
			row["ECPM"] = "ECPM";
			row["Monthly Estimate"] = "Monthly Estimate";
			table.Rows.Add(row);

			int countRows = 0;
			int numOfEngines =0;
			long tmpClicks = 0, tmpImp = 0;
			double tmpEarned=0d, tmpCtr =0d,tmpECPM=0d;
			// The days come from the calendar selection, end day included, not from the from and
			// to arguments.
			TimeSpan ts = monthCalendar1.SelectionRange.End.Subtract(monthCalendar1.SelectionRange.Start);
			
			List<Engine> google = new List<Engine>();
			List<Engine> yahoo = new List<Engine>();
			List<Engine> fastclick = new List<Engine>();
			
			string[] dates = new string[ts.Days + 1];
				
			DateTime dt= monthCalendar1.SelectionRange.Start;

			for(int i = 0; i < ts.Days + 1; i++)
			{					
				dates[i] = dt.ToString("MM/dd/yyyy");
				dt = dt.AddDays(1);
			}

			// After the sort, each network's list receives its records day by day in date order.
			enginesDataToDisplay.Sort(new Engine.EngineComparer());
			for(int i = 0; i < dates.Length; i++)
			{
				foreach(Engine aEngine in enginesDataToDisplay)
				{
					if(aEngine.Name == _GOOGLE )
					{
						if(aEngine.Date.ToString("MM/dd/yyyy") == dates[i])
						{
							google.Add(aEngine);
						}
					}

					if(aEngine.Name == _FASTCLICK	 )
					{
						if(aEngine.Date.ToString("MM/dd/yyyy") == dates[i])
						{
							fastclick.Add(aEngine);
						}
					}
				
					if(aEngine.Name == _Yahoo  )
					{
						if(aEngine.Date.ToString("MM/dd/yyyy") == dates[i])
						{
							yahoo.Add(aEngine);
						}
					}
				}
			}

			// loop throug fastclick
			if(fastClickCheckBox.Checked)
			{
				// A checked network gets a row even with no records in the range; its sums are
				// then 0 and countRows is 0. Rows come in the order _FASTCLICK, _GOOGLE, _Yahoo.
				for(int i = 0; i < fastclick.Count ; i++)
				{
					tmpClicks += fastclick[i].Clicks;
					tmpImp += fastclick[i].Impressions;
					tmpEarned += fastclick[i].Earnings;
					tmpCtr += fastclick[i].Ctr;
					tmpECPM += fastclick[i].ECpm;
					countRows++;
				}
			
			
				row = table.NewRow();
				row["Ad network"] = _FASTCLICK;
				row["Clicks"] = string.Format("{0:0,0}",tmpClicks);
				totalClicks += tmpClicks;
				// Each tmp sum is zeroed right after it is used, so the next network starts from
				// 0; countRows is reset at the end of the block.
				tmpClicks = 0;
				row["Impressions"] = string.Format("{0:0,0}",tmpImp);
				totalImp += tmpImp;
				tmpImp = 0;
				row["Earnings"] = string.Format("{0:c}",tmpEarned);
				totalEarned += tmpEarned;
				tmpEarned = 0;
				// Range CTR and eCPM are averages of the daily values: daily CTRs of 1.0 and 3.0
				// give 2.0, whatever the impressions on each day.
				tmpCtr = Utils.divideForDisplay(tmpCtr,countRows,2);
				row["CTR"] = tmpCtr + "%";
				totalCtr += tmpCtr;
				tmpCtr = 0;
				tmpECPM = Utils.divideForDisplay(tmpECPM,countRows,2);

				row["ECPM"] = string.Format("{0:c}",tmpECPM);

				totalECPM +=  tmpECPM;
				tmpECPM = 0;
				
				// The monthly estimate uses the current month's earnings, not the selected range.
				double currentRev = getCurrentRevForEngine(_FASTCLICK);
				monthlyEst =( currentRev/DateTime.Today.Day)* DateTime.DaysInMonth(DateTime.Today.Year,DateTime.Today.Month);
				row["Monthly Estimate"] = string.Format("{0:c}", monthlyEst);				
				totalMonth += monthlyEst; 
				table.Rows.Add(row);
				numOfEngines++;
				countRows = 0;
			}

			
			
			// loop throug google

			if(googleCheckBox.Checked)
			{
				for(int i = 0; i < google.Count ; i++)
				{
					tmpClicks += google[i].Clicks;
					tmpImp += google[i].Impressions;
					tmpEarned += google[i].Earnings;
					tmpCtr += google[i].Ctr;
					tmpECPM += google[i].ECpm;
					countRows++;
				}
				
				row = table.NewRow();
				row["Ad network"] = _GOOGLE;
				row["Clicks"] = string.Format("{0:0,0}",tmpClicks);
				totalClicks += tmpClicks;
				tmpClicks = 0;
				row["Impressions"] = string.Format("{0:0,0}",tmpImp);
				totalImp += tmpImp;
				tmpImp = 0;
				row["Earnings"] = string.Format("{0:c}",tmpEarned);
				totalEarned += tmpEarned;
				tmpEarned = 0;
				tmpCtr = Utils.divideForDisplay(tmpCtr,countRows,2);
				row["CTR"] = tmpCtr + "%";
				totalCtr += tmpCtr;
				tmpCtr = 0;
				tmpECPM = Utils.divideForDisplay(tmpECPM,countRows,2);

				row["ECPM"] = string.Format("{0:c}",tmpECPM);

				totalECPM +=  tmpECPM;
				tmpECPM = 0;

				double currentRev = getCurrentRevForEngine(_GOOGLE);
				monthlyEst =( currentRev/DateTime.Today.Day)*DateTime.DaysInMonth(DateTime.Today.Year,DateTime.Today.Month);
				row["Monthly Estimate"] = string.Format("{0:c}", monthlyEst);				
				totalMonth += monthlyEst; 
				table.Rows.Add(row);
				numOfEngines++;
				countRows = 0;
			}

			// loop throug yahoo
			if(yahooCheckBox.Checked)
			{
				for(int i = 0; i < yahoo.Count ; i++)
				{
					tmpClicks += yahoo[i].Clicks;
					tmpImp += yahoo[i].Impressions;
					tmpEarned += yahoo[i].Earnings;
					tmpCtr += yahoo[i].Ctr;
					tmpECPM += yahoo[i].ECpm;
					countRows++;
				}

				
				row = table.NewRow();
				row["Ad network"] = _Yahoo;
				row["Clicks"] = string.Format("{0:0,0}",tmpClicks);
				totalClicks += tmpClicks;
				tmpClicks = 0;
				row["Impressions"] = string.Format("{0:0,0}",tmpImp);
				totalImp += tmpImp;
				tmpImp = 0;
				row["Earnings"] = string.Format("{0:c}",tmpEarned);
				totalEarned += tmpEarned;
				tmpEarned = 0;
				tmpCtr = Utils.divideForDisplay(tmpCtr,countRows,2);
				row["CTR"] = tmpCtr + "%";
				totalCtr += tmpCtr;
				tmpCtr = 0;
				tmpECPM = Utils.divideForDisplay(tmpECPM,countRows,2);
				row["ECPM"] = string.Format("{0:c}",tmpECPM);
				totalECPM +=  tmpECPM;
				tmpECPM = 0;
				
				double currentRev = getCurrentRevForEngine(_Yahoo);
				monthlyEst = ( currentRev/DateTime.Today.Day)*  DateTime.DaysInMonth(DateTime.Today.Year,DateTime.Today.Month);
				row["Monthly Estimate"] = string.Format("{0:c}", monthlyEst);				
				totalMonth += monthlyEst;
				table.Rows.Add(row);
				numOfEngines++;
			}
			
			row = table.NewRow();
			row["Ad network"] = "Total";
			row["Clicks"] = string.Format("{0:0,0}",totalClicks);
			row["Impressions"] = string.Format("{0:0,0}",totalImp);
			row["Earnings"] = string.Format("{0:c}",totalEarned);
			row["CTR"] = Utils.divideForDisplay(totalCtr,numOfEngines,2) + "%";
			row["ECPM"] = string.Format("{0:c}",Utils.divideForDisplay(totalECPM,numOfEngines,2));
			row["Monthly Estimate"] = string.Format("{0:c}",totalMonth);
			table.Rows.Add(row);


			// A zero impression total over the range hides the grid and shows the error link.
			if(totalImp == 0)
			{
				errorLinkLabel.Visible = true;
				dataGridView1.Visible = false;
			}
			else
			{
				errorLinkLabel.Visible = false;
				dataGridView1.Visible = true;
			}


			return table;
		}

		/// <summary>
		/// Get the current revenue for engine.
		/// For example if today is 11/03/05, query current month for google
		/// 1 + 2 + 3 => for 11/03/05,11/02/05,11/01/05
		/// </summary>
		/// <param name="engineName"></param>
		/// <returns></returns>
		private double getCurrentRevForEngine(string engineName)
		{
			// Sums the earnings of display-list records whose month number equals today's; records
			// removed by a checkbox handler are left out.
			double temp = 0.0;
			foreach(Engine a in enginesDataToDisplay)
			{
				if(a.Date.Month == DateTime.Today.Month && a.Name == engineName)
				{
					temp += a.Earnings;
				}
			}
			return temp;
		}

		private string getCurrentMonth(int month)
		{
			// Maps 1 to 12 to English month names by comparing the number as text; anything else
			// gives an empty string.
			switch(month.ToString())
			{
				case "1":
					return "January";
				
				case "2":
					return "February";
				
				case "3":
					return "March";

				case "4":
					return "April";
		
				case "5":
					return "May";
		
				case "6":
					return "June";
		
				case "7":
					return "July";
		
				case "8":
					return "August";
		
				case "9":
					return "September";
		
				case "10":
					return "October";
		
				case "11":
					return "November";
		
				case "12":
					return "December";
	
				default:
					return "";
			}
		}



		private void googleCheck_Change(object sender, EventArgs e)
		{
			// Returns while the display list does not exist yet, which covers the CheckedChanged
			// events raised during construction.
			if(enginesDataToDisplay == null)
				return;
			
			if(googleCheckBox.Checked)
			{
				// Checking adds today's Google record back from enginesData, unless the display
				// list is empty or already holds it (see DoNotAdd). Only today's record moves;
				// older days stay in the list, and the table and chart builders filter them by
				// checkbox state.
				if (!DoNotAdd(enginesDataToDisplay, _GOOGLE, DateTime.Today.ToString("MM/dd/yyyy")))
				{
					foreach (Engine a in enginesData)
					{
						if (a.Name == _GOOGLE)
						{
							if (a.Date.ToString("MM/dd/yyyy") == DateTime.Today.ToString("MM/dd/yyyy"))
							{
								enginesDataToDisplay.Add(a);
								break;
							}
						}
					}
				}
			}
			else
			{
				int index = 0;
				// Unchecking removes the first Google record for today. The loop breaks right
				// after RemoveAt because changing an ArrayList invalidates its enumerator.
				foreach (Engine a in enginesDataToDisplay)
				{
					if (a.Name == _GOOGLE)
					{
						if (a.Date.ToString("MM/dd/yyyy") == DateTime.Today.ToString("MM/dd/yyyy"))
						{
							enginesDataToDisplay.RemoveAt(index);
							break;
						}

					}
					index++;
				}
			}
			//sort arraylist
			if (!firstLoad)
			{
				// Sort uses Engine's default ordering. The table and charts are then rebuilt for
				// the calendar's end day, or for its range when several days are selected.
				enginesDataToDisplay.Sort();
				
				bindTable(monthCalendar1.SelectionRange.End);
				bindMainChart();
			}
		}

		private void yahooCheck_Change(object sender, EventArgs e)
		{
			if(enginesDataToDisplay == null)
				return;
			// Same add and remove logic as googleCheck_Change, applied to Yahoo records.
			if(yahooCheckBox.Checked)
			{
				if(!this.DoNotAdd(enginesDataToDisplay,_Yahoo,DateTime.Today.ToString("MM/dd/yyyy")))
				{
					foreach(Engine a in enginesData)
					{
						if(a.Name == _Yahoo)
						{
							if(a.Date.ToString("MM/dd/yyyy") == DateTime.Today.ToString("MM/dd/yyyy"))
							{
								enginesDataToDisplay.Add(a);
								break;
							}
						}
					}
				}

			}
			else
			{
				int index = 0;
				foreach(Engine a in enginesDataToDisplay)
				{
					if(a.Name == _Yahoo)
					{
						if(a.Date.ToString("MM/dd/yyyy") == DateTime.Today.ToString("MM/dd/yyyy"))
						{
							enginesDataToDisplay.RemoveAt(index);
							break;
						}

					}
					index++;
				}
			}

			//sort arraylist
			if (!firstLoad)
			{
				enginesDataToDisplay.Sort();
			
				bindTable(monthCalendar1.SelectionRange.End);
				bindMainChart();
			}
		}

		/// <summary>
		/// Same as the Google handler for _FASTCLICK records, except that the sort and rebinding
		/// run even on first load. Welcome_Load relies on this for the initial table and charts.
		/// </summary>
		private void fastClickCheck_Change(object sender, EventArgs e)
		{
			if(enginesDataToDisplay == null)
				return;

			if(fastClickCheckBox.Checked)
			{
				if(!this.DoNotAdd(enginesDataToDisplay,_FASTCLICK,DateTime.Today.ToString("MM/dd/yyyy")))
				{
					foreach(Engine a in enginesData)
					{
						if(a.Name ==_FASTCLICK)
						{
							if(a.Date.ToString("MM/dd/yyyy") == DateTime.Today.ToString("MM/dd/yyyy"))
							{
								enginesDataToDisplay.Add(a);
								break;
							}
						}
					}
				}
			}
			else
			{
				
				int index = 0;
				foreach(Engine a in enginesDataToDisplay)
				{
					if(a.Name == _FASTCLICK)
					{
						if(a.Date.ToString("MM/dd/yyyy") == DateTime.Today.ToString("MM/dd/yyyy"))
						{
							enginesDataToDisplay.RemoveAt(index);
							break;
						}

					}
					index++;
				}
			}
			//sort arraylist
			enginesDataToDisplay.Sort();
			
			bindTable(monthCalendar1.SelectionRange.End);
			bindMainChart();
		}


	
		/// <summary>
		/// Returns true when the list is empty or already holds a record with this name on this
		/// MM/dd/yyyy day. The handlers add a record only when it returns false, so nothing is
		/// added to an empty list.
		/// </summary>
		private bool DoNotAdd(ArrayList list,string name, string time)
		{
			if(list.Count == 0)
				return true;

			foreach(Engine a in list)
			{
				if( a.Name == name)
				{
					if(a.Date.ToString("MM/dd/yyyy") == time)
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// When form resize to minimized state hide form.
		/// </summary>
		private void resize(object sender, EventArgs e)
		{
			// Minimising hides the form; with no taskbar button, the tray icon is the way back.
			// The balloon text depends on showNotifyWindow.
			if(FormWindowState.Minimized == this.WindowState)
			{
				this.Hide();
				if(showNotifyWindow)
					this.notifyIcon1.ShowBalloonTip(5,"GarvoLin™","GarvoLin™ will notify you when your revenues changes.",ToolTipIcon.Info);
				else
					this.notifyIcon1.ShowBalloonTip(5,"GarvoLin™","GarvoLin™ will not notify you when your revenues changes.\nTo change that go to Settings and check the \"Notify we when revenue changes\" checkbox.",ToolTipIcon.Info);
			}
		}

		/// <summary>
		/// Will be activated when clicked on "Restore"
		/// </summary>
		private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Show minimizes again a form that the window manager still keeps minimized: it restores the window first.
			WindowState = FormWindowState.Normal;
			// The wait ends as soon as WindowState leaves Minimized, or after one second, pumping
			// messages in the meantime.
			SpinWait.SpinUntil(() => { Application.DoEvents(); return WindowState != FormWindowState.Minimized; }, 1000);
			this.Show();
			this.BringToFront();
		}

		private void notifyIcon1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The designer also wires DoubleClick to restoreToolStripMenuItem_Click, so a
			// double-click runs both handlers.
			this.Show();
			WindowState = FormWindowState.Normal;
			Activate();
		}

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Close raises FormClosing, which is handled by exit.
			Close();
			contextMenuStrip1.Dispose();
			Application.Exit();
		}


		private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
		{
			// Skips the popup while the context menu is open.
			if(contextMenuStrip1.Visible == false)
				showToolTipForm();
		}

		/// <summary>
		/// Show taskbar popup window
		/// </summary>
		private void showToolTipForm()
		{
			// A disposed popup is rebuilt with the constructor's bitmaps and layout; the method
			// then calls itself once to show it and fill its text.
			if(!tb.IsDisposed)
			{
				tb.CloseClickable = true;
				tb.KeepVisibleOnMousOver = true;
				tb.ReShowOnMouseOver = true;
				tb.Show("", "content", 500, 5000, 500);
			}
			else
			{
				tb = new TaskbarNotifier();
				WebRequest req = WebRequest.Create("http://www.adstats.example/images/notif3.bmp");
				WebResponse res = req.GetResponse();
				tb.SetBackgroundBitmap( new Bitmap(res.GetResponseStream()),
					Color.FromArgb(255,0,255));
				res.Close();
				tb.SetCloseBitmap(new Bitmap("Images/close.bmp"),Color.FromArgb(255,0,255), new Point(243,5));
				tb.ContentRectangle = new Rectangle(8,-7, 300,170);
				tb.TitleRectangle = new Rectangle(8,50, 300,20);
				tb.ContentClickable= false;
				showToolTipForm();
				return;
			}

			// the content text
			string icontext = string.Empty;
			string title = string.Empty;
			icontext += "\n";
			// One line per display-list record dated today: a leading space, then name, currency
			// earnings, impressions and clicks, tab-separated under the title columns.
			foreach(Engine aEngine in enginesDataToDisplay)
			{
				if(aEngine.Date.ToString("MM/dd/yyyy") == DateTime.Today.ToString("MM/dd/yyyy"))
				{
					icontext += " ";
					icontext += aEngine.Name;
					icontext += "\t";
					icontext += string.Format("{0:c}",aEngine.Earnings);
					icontext += "\t";
					icontext += string.Format("{0:0,0}",aEngine.Impressions);
					icontext += "\t";
					icontext += string.Format("{0:0,0}",aEngine.Clicks);
					icontext += "\n";
				}
			}

			tb.ContentText = icontext;
			
			title += "Ad Network   ";
			title += "Earnings   ";
			title += "Impressions  ";
			title += "Clicks      ";

			tb.TitleText  = title ;
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Hides the popup before opening the About page.
			tb.Hide();
			string url = "http://www.adstats.example/About";
			Utils.OpenUrl(url);
		}

		private void settings_Click(object sender, EventArgs e)
		{
			// Reuses the open Settings window. A new window is wired to PassData so its changes
			// reach this form.
			if(settings != null && !settings.IsDisposed)
			{
				settings.Show();
				return;
			}
			settings = new Settings();
			settings.passControl = new Settings.PassControl(PassData);
			settings.Show();
		}

		private void exit(object sender, FormClosingEventArgs e)
		{
			// Mono raises FormClosing again from Application.Exit itself: exit once.
			if(e.CloseReason == CloseReason.ApplicationExitCall)
				return;
			contextMenuStrip1.Dispose();
			// Mono's NotifyIcon does not join the components container that Dispose empties.
			notifyIcon1.Dispose();
			Application.Exit();
		}

		#region CHART & TABLE
		
		private void monthCalendar1_DateChanged(object sender, DateRangeEventArgs e)
		{
			// Single day: remove the range tab if present, title the day tab, and rebind.
			// bindMainChart routes to bindChartToOneDay in this case.
			if(monthCalendar1.SelectionEnd == monthCalendar1.SelectionStart)
			{
				if(tabControl1.TabPages.Count == 2)
				{
					this.tabControl1.TabPages.RemoveAt(1);
					tabControl1.SelectedIndex = 0;
				}
				// Compares the end date with today, so the tab reads "Today" only for the current
				// date; other days show the month name, day and year.
				if(monthCalendar1.SelectionRange.End == DateTime.Today)
					tabControl1.TabPages[0].Text = "Today";
				else
					tabControl1.TabPages[0].Text = monthCalendar1.SelectionRange.End.ToString("MMMM d,yyyy"); 	
				
				this.bindMainChart();
				bindTable(monthCalendar1.SelectionRange.End);
				return;
			}

			// Range: add the range tab back if needed and select it, title it with both ends, then
			// bind chart6 and the range table.
			if(tabControl1.TabPages.Count == 1)
			{
				this.tabControl1.TabPages.Add(this.dateRangeTab);
				this.tabControl1.SelectedIndex = 1;
			}

			this.tabControl1.TabPages[1].Text = monthCalendar1.SelectionRange.Start.ToString("MMMM d,yyyy") + " - " + monthCalendar1.SelectionRange.End.ToString("MMMM d,yyyy");
				
			this.bindMainChart();
			bindTable(monthCalendar1.SelectionRange.Start,monthCalendar1.SelectionRange.End.AddDays(1));
		}
		#endregion
		
		#region Chart method

		private void chart3_MouseDown(object sender, MouseEventArgs e)
		{
			// Returns HitTestResult object
			HitTestResult 
				result = this.chart3.HitTest(e.X, e.Y);

			// ----------------------------
			// Access hit point indexes 
			// ----------------------------
			try
			{
				// Toggle: note whether the clicked slice was exploded, clear every slice, and stop
				// there if it was. Otherwise explode the hit slice, whether the click landed on
				// the slice or on its label. Any exception from the lookup is swallowed.
				bool exploded = chart3.Series[0].Points[
					result.PointIndex].CustomAttributes == "Exploded=true";

				// clear all exploded data point.
				foreach(DataPoint point in this.chart3.Series[0].Points)
				{
					point.CustomAttributes = "";
				}

				if(exploded)
					return;

				if(result.ChartElementType == ChartElementType.DataPoint)
				{
					DataPoint point =
						chart3.Series[0].Points[result.PointIndex];
                   		point.CustomAttributes = "Exploded = true";
				}

				if(result.ChartElementType == ChartElementType.DataPointLabel)
				{
					DataPoint point =
						chart3.Series[0].Points[result.PointIndex];
                   		point.CustomAttributes = "Exploded = true";
				}
			}
			catch(Exception)
			{
			}
		}

		private void chart3_MouseMove(object sender, MouseEventArgs e)
		{
			// Returns HitTestResult object
			HitTestResult 
				result = this.chart3.HitTest(e.X, e.Y);

			// ----------------------------
			// Access hit point indexes 
			// ----------------------------
			
			// clear hand.
			foreach(DataPoint point in this.chart3.Series[0].Points)
			{
				// Every slice is reset on each move; then only the slice or label under the
				// pointer is highlighted and the cursor becomes a hand.
				point.BackGradientEndColor = Color.Black;
				point.BackHatchStyle = ChartHatchStyle.None;
				point.BorderWidth = 1;
			}

			if(result.ChartElementType == ChartElementType.DataPoint
				|| result.ChartElementType == ChartElementType.DataPointLabel)
			{
				this.Cursor = Cursors.Hand;
				DataPoint point =
					chart3.Series[0].Points[result.PointIndex];

				point.BackGradientEndColor = Color.White;
				point.BackHatchStyle = ChartHatchStyle.Percent25;
				point.BorderWidth = 2;
			}
			else
				this.Cursor = Cursors.Default;
		}

		#endregion

		#region method for links

		private void GoogleLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// TabToDisplay picks the Settings tab: 0 for Google, 1 for Yahoo and 2 for _FASTCLICK,
			// as in the other link and menu handlers. A missing or disposed window is replaced by
			// a new one wired to PassData.
			if(settings != null)
			{
				if(!settings.IsDisposed)
				{
					settings.TabToDisplay = 0;
					settings.Show();
				}
				else
				{
					settings = new Settings();
					settings.passControl = new Settings.PassControl(PassData);
					settings.TabToDisplay = 0;
					settings.Show();
				}
			}
			else
			{
				settings = new Settings();
				settings.passControl = new Settings.PassControl(PassData);
				settings.TabToDisplay = 0;
				settings.Show();
			}
		}

		private void YahooLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Same as GoogleLinkLabel_LinkClicked, opening Settings on tab 1.
			if(settings != null)
			{
				if(!settings.IsDisposed)
				{
					settings.TabToDisplay = 1;
					settings.Show();
				}
				else
				{
					settings = new Settings();
					settings.passControl = new Settings.PassControl(PassData);
					settings.TabToDisplay = 1;
					settings.Show();
				}
			}
			else
			{
				settings = new Settings();
				settings.passControl = new Settings.PassControl(PassData);
				settings.TabToDisplay = 1;
				settings.Show();
			}
		}

		private void FastClickLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Same as GoogleLinkLabel_LinkClicked, opening Settings on tab 2.
			if(settings != null)
			{
				if(!settings.IsDisposed)
				{
					settings.TabToDisplay = 2;
					settings.Show();
				}
				else
				{
					settings = new Settings();
					settings.passControl = new Settings.PassControl(PassData);
					settings.TabToDisplay = 2;
					settings.Show();
				}
			}
			else
			{
				settings = new Settings();
				settings.passControl = new Settings.PassControl(PassData);
				settings.TabToDisplay = 2;
				settings.Show();
			}
		}

		private void RefreshLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Refreshes at once. After the first load this also shows the splash and may show the
			// popup and play the sound.
			Welcome_Load(sender, null);
		}

		private void toolStripMenuItem16_Click(object sender, EventArgs e)
		{
			contextMenuStrip1.Dispose();
			Application.Exit();
		}

		private void errorLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Utils.OpenUrl("http://www.adstats.example/");
		}

		private void googleToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// With three stored tokens, opens the login redirect with the network name, user name
			// and password each passed through Utils.base64Encode. Otherwise it opens Settings on
			// the Google tab so credentials can be entered.
			RegistryKey registryKey = Registry.CurrentUser.CreateSubKey("Software\\Garvolin");

			// get the data from registry.
			StringTokenizer values = new StringTokenizer(registryKey.GetValue("Google_Key",string.Empty).ToString(),"&");
			
			// if user fill this field in settings window in the past.
			if(values.CountTokens() == 3)
			{
				EngineSettings es = new EngineSettings(EngineSettings.Google,values.NextToken(),values.NextToken(),values.NextToken());
				string url = "https://www.linkhub.example/Redirect/Redirect.aspx?network=" 
					+ Utils.base64Encode(_GOOGLE) + "&uid=" + Utils.base64Encode(es.Username) +
					"&pid=" + Utils.base64Encode(es.Password);

				Utils.OpenUrl(url);
			}
			else if(settings != null)
			{
				if(!settings.IsDisposed)
				{
					settings.TabToDisplay = 0;
					settings.Show();
				}
				else
				{
					settings = new Settings();
					settings.passControl = new Settings.PassControl(PassData);
					settings.TabToDisplay = 0;
					settings.Show();
				}
			}
			else
			{
				settings = new Settings();
				settings.passControl = new Settings.PassControl(PassData);
				settings.TabToDisplay = 0;
				settings.Show();
			}
		}

		private void fastclickToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Same as googleToolStripMenuItem_Click for _FASTCLICK, falling back to Settings tab
			// 2.
			RegistryKey  registryKey = Registry.CurrentUser.CreateSubKey("Software\\Garvolin");

			// get the data from registry.
			StringTokenizer values = new StringTokenizer(registryKey.GetValue("FastClick_Key",string.Empty).ToString(),"&");
			
			// if user fill this field in settings window in the past.
			if(values.CountTokens() == 3)
			{
				EngineSettings es = new EngineSettings(EngineSettings.Fastclick,values.NextToken(),values.NextToken(),values.NextToken());
				string url = "https://www.linkhub.example/Redirect/Redirect.aspx?network=" 
					+ Utils.base64Encode(_FASTCLICK) + "&uid=" + Utils.base64Encode(es.Username) +
					"&pid=" + Utils.base64Encode(es.Password);

				Utils.OpenUrl(url);
			}
			else if(settings != null)
			{
				if(!settings.IsDisposed)
				{
					settings.TabToDisplay = 2;
					settings.Show();
				}
				else
				{
					settings = new Settings();
					settings.passControl = new Settings.PassControl(PassData);
					settings.TabToDisplay = 2;
					settings.Show();
				}
			}
			else
			{
				settings = new Settings();
				settings.passControl = new Settings.PassControl(PassData);
				settings.TabToDisplay = 2;
				settings.Show();
			}
		}

		private void yahooToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Same as googleToolStripMenuItem_Click for _Yahoo, falling back to Settings tab 1.
			RegistryKey  registryKey = Registry.CurrentUser.CreateSubKey("Software\\Garvolin");

			// get the data from registry.
			StringTokenizer values = new StringTokenizer(registryKey.GetValue("Yahoo_Key",string.Empty).ToString(),"&");
			
			// if user fill this field in settings window in the past.
			if(values.CountTokens() == 3)
			{
				EngineSettings es = new EngineSettings(EngineSettings.Yahoo,values.NextToken(),values.NextToken(),values.NextToken());
				string url = "https://www.linkhub.example/Redirect/Redirect.aspx?network=" 
					+ Utils.base64Encode(_Yahoo) + "&uid=" + Utils.base64Encode(es.Username) +
					"&pid=" + Utils.base64Encode(es.Password);

				Utils.OpenUrl(url);
			}
			else if(settings != null)
			{
				if(!settings.IsDisposed)
				{
					settings.TabToDisplay = 1;
					settings.Show();
				}
				else
				{
					settings = new Settings();
					settings.passControl = new Settings.PassControl(PassData);
					settings.TabToDisplay = 1;
					settings.Show();
				}
			}
			else
			{
				settings = new Settings();
				settings.passControl = new Settings.PassControl(PassData);
				settings.TabToDisplay = 1;
				settings.Show();
			}
		}

		private void MoreNetworksLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Utils.OpenUrl("http://www.adstats.example/Networks");
		}

		private void Helplabel_Click(object sender, EventArgs e)
		{
			Utils.OpenUrl("http://www.adstats.example/Help");
		}

		private void Logolabel_Click(object sender, EventArgs e)
		{
			Utils.OpenUrl("http://www.adstats.example");
		}

		#endregion


		#region Windows Forms Designer generated code

		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				// components owns notifyIcon1 and contextMenuStrip1, both created with it in
				// InitializeComponent.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Designer layout. chart5 has areas "Price" and "Volume". chart6 adds its six series
		/// Google, Yahoo, FastClick, clicks before impressions, and title3 and title4 go on both
		/// chart5 and chart6. The three network checkboxes start checked, the calendar allows 31
		/// days and grid column headers are hidden. The form is kept out of the taskbar, and Load,
		/// Resize and FormClosing go to Welcome_Load, resize and exit.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
			Dundas.Charting.WinControl.ChartArea chartArea2 = new Dundas.Charting.WinControl.ChartArea();
			Dundas.Charting.WinControl.Legend legend1 = new Dundas.Charting.WinControl.Legend();
			Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series();
			Dundas.Charting.WinControl.Series series2 = new Dundas.Charting.WinControl.Series();
			Dundas.Charting.WinControl.Title title1 = new Dundas.Charting.WinControl.Title();
			Dundas.Charting.WinControl.Title title3 = new Dundas.Charting.WinControl.Title();
			Dundas.Charting.WinControl.Title title4 = new Dundas.Charting.WinControl.Title();
			Dundas.Charting.WinControl.ChartArea chartArea3 = new Dundas.Charting.WinControl.ChartArea();
			Dundas.Charting.WinControl.ChartArea chartArea4 = new Dundas.Charting.WinControl.ChartArea();
			Dundas.Charting.WinControl.Legend legend2 = new Dundas.Charting.WinControl.Legend();
			Dundas.Charting.WinControl.Series series3 = new Dundas.Charting.WinControl.Series();
			Dundas.Charting.WinControl.Series series4 = new Dundas.Charting.WinControl.Series();
			Dundas.Charting.WinControl.Series series5 = new Dundas.Charting.WinControl.Series();
			Dundas.Charting.WinControl.Series series6 = new Dundas.Charting.WinControl.Series();
			Dundas.Charting.WinControl.Series series7 = new Dundas.Charting.WinControl.Series();
			Dundas.Charting.WinControl.Series series8 = new Dundas.Charting.WinControl.Series();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Welcome));
			Dundas.Charting.WinControl.ChartArea chartArea5 = new Dundas.Charting.WinControl.ChartArea();
			Dundas.Charting.WinControl.Legend legend3 = new Dundas.Charting.WinControl.Legend();
			Dundas.Charting.WinControl.Series series9 = new Dundas.Charting.WinControl.Series();
			Dundas.Charting.WinControl.Title title2 = new Dundas.Charting.WinControl.Title();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.errorLinkLabel = new System.Windows.Forms.LinkLabel();
			this.chart5 = new Dundas.Charting.WinControl.Chart();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.chart6 = new Dundas.Charting.WinControl.Chart();
			this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.loginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.googleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fastclickToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.yahooToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.yahooCheckBox = new System.Windows.Forms.CheckBox();
			this.fastClickCheckBox = new System.Windows.Forms.CheckBox();
			this.googleCheckBox = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.MoreNetworksLinkLabel = new System.Windows.Forms.LinkLabel();
			this.FastClickLinkLabel = new System.Windows.Forms.LinkLabel();
			this.YahooLinkLabel = new System.Windows.Forms.LinkLabel();
			this.GoogleLinkLabel = new System.Windows.Forms.LinkLabel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
			this.chart3 = new Dundas.Charting.WinControl.Chart();
			this.RefreshLinkLabel = new System.Windows.Forms.LinkLabel();
			this.LastUpdateLabel = new System.Windows.Forms.Label();
			this.Settingslabel = new System.Windows.Forms.Label();
			this.Helplabel = new System.Windows.Forms.Label();
			this.Logolabel = new System.Windows.Forms.Label();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chart5)).BeginInit();
			this.tabPage5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chart6)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chart3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabControl1.Location = new System.Drawing.Point(243, 162);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(531, 358);
			this.tabControl1.TabIndex = 19;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.SystemColors.Window;
			this.tabPage1.Controls.Add(this.errorLinkLabel);
			this.tabPage1.Controls.Add(this.chart5);
			this.tabPage1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabPage1.ImageIndex = 0;
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(523, 329);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Today";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// errorLinkLabel
			// 
			this.errorLinkLabel.AutoSize = true;
			this.errorLinkLabel.LinkColor = System.Drawing.Color.Red;
			this.errorLinkLabel.Location = new System.Drawing.Point(90, 149);
			this.errorLinkLabel.Name = "errorLinkLabel";
			this.errorLinkLabel.Size = new System.Drawing.Size(353, 16);
			this.errorLinkLabel.TabIndex = 4;
			this.errorLinkLabel.TabStop = true;
			this.errorLinkLabel.Text = "Data not available. Please visit us at www.adstats.example for details.";
			this.errorLinkLabel.Visible = false;
			this.errorLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.errorLinkLabel_LinkClicked);
			// 
			// chart5
			// 
			this.chart5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(211)), ((System.Byte)(223)), ((System.Byte)(240)));
			this.chart5.BackGradientEndColor = System.Drawing.Color.White;
			this.chart5.BackGradientType = Dundas.Charting.WinControl.GradientType.TopBottom;
			this.chart5.BorderLineColor = System.Drawing.Color.FromArgb(((System.Byte)(26)), ((System.Byte)(59)), ((System.Byte)(105)));
			this.chart5.BorderLineStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
			this.chart5.BorderLineWidth = 2;
			this.chart5.BorderSkin.SkinStyle = Dundas.Charting.WinControl.BorderSkinStyle.Emboss;
			chartArea1.Area3DStyle.Clustered = true;
			chartArea1.Area3DStyle.Perspective = 10;
			chartArea1.Area3DStyle.RightAngleAxes = false;
			chartArea1.Area3DStyle.WallWidth = 0;
			chartArea1.Area3DStyle.XAngle = 15;
			chartArea1.Area3DStyle.YAngle = 10;
			chartArea1.AxisX.Interlaced = true;
			chartArea1.AxisX.LabelsAutoFit = false;
			chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold);
			chartArea1.AxisX.LabelStyle.ShowEndLabels = false;
			chartArea1.AxisX.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartArea1.AxisY.LabelsAutoFit = false;
			chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold);
			chartArea1.AxisY.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartArea1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(165)), ((System.Byte)(191)), ((System.Byte)(228)));
			chartArea1.BackGradientEndColor = System.Drawing.Color.White;
			chartArea1.BackGradientType = Dundas.Charting.WinControl.GradientType.TopBottom;
			chartArea1.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartArea1.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
			chartArea1.Name = "Price";
			chartArea1.Position.Auto = false;
			chartArea1.Position.Height = 40F;
			chartArea1.Position.Width = 88F;
			chartArea1.Position.X = 3F;
			chartArea1.Position.Y = 17F;
			chartArea1.ShadowColor = System.Drawing.Color.Transparent;
			chartArea2.AlignWithChartArea = "Price";
			chartArea2.Area3DStyle.Clustered = true;
			chartArea2.Area3DStyle.Perspective = 10;
			chartArea2.Area3DStyle.RightAngleAxes = false;
			chartArea2.Area3DStyle.WallWidth = 0;
			chartArea2.Area3DStyle.XAngle = 15;
			chartArea2.Area3DStyle.YAngle = 10;
			chartArea2.AxisX.Interlaced = true;
			chartArea2.AxisX.LabelsAutoFit = false;
			chartArea2.AxisX.LabelStyle.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold);
			chartArea2.AxisX.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartArea2.AxisY.LabelsAutoFit = false;
			chartArea2.AxisY.LabelStyle.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold);
			chartArea2.AxisY.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartArea2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(165)), ((System.Byte)(191)), ((System.Byte)(228)));
			chartArea2.BackGradientEndColor = System.Drawing.Color.White;
			chartArea2.BackGradientType = Dundas.Charting.WinControl.GradientType.TopBottom;
			chartArea2.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartArea2.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
			chartArea2.Name = "Volume";
			chartArea2.Position.Auto = false;
			chartArea2.Position.Height = 42F;
			chartArea2.Position.Width = 88F;
			chartArea2.Position.X = 3F;
			chartArea2.Position.Y = 55F;
			chartArea2.ShadowColor = System.Drawing.Color.Transparent;
			this.chart5.ChartAreas.Add(chartArea1);
			this.chart5.ChartAreas.Add(chartArea2);
			legend1.Alignment = System.Drawing.StringAlignment.Far;
			legend1.AutoFitText = false;
			legend1.BackColor = System.Drawing.Color.Transparent;
			legend1.DockToChartArea = "Price";
			legend1.Enabled = false;
			legend1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold);
			legend1.LegendStyle = Dundas.Charting.WinControl.LegendStyle.Row;
			legend1.Name = "Default";
			legend1.Position.Auto = false;
			legend1.Position.Height = 11.12766F;
			legend1.Position.Width = 38.19123F;
			legend1.Position.X = 5F;
			legend1.Position.Y = 2F;
			this.chart5.Legends.Add(legend1);
			this.chart5.Location = new System.Drawing.Point(3, 2);
			this.chart5.Name = "chart5";
			this.chart5.Palette = Dundas.Charting.WinControl.ChartColorPalette.Dundas;
			series1.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(180)), ((System.Byte)(26)), ((System.Byte)(59)), ((System.Byte)(105)));
			series1.ChartArea = "Price";
			series1.CustomAttributes = "LabelStyle=Bottom";
			series1.Name = "Clicks";
			series1.ShowLabelAsValue = true;
			series1.SmartLabels.Enabled = true;
			series1.ToolTip = "Clicks";
			series1.XValueType = Dundas.Charting.WinControl.ChartValueTypes.Int;
			series1.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Int;
			series2.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(180)), ((System.Byte)(26)), ((System.Byte)(59)), ((System.Byte)(105)));
			series2.ChartArea = "Volume";
			series2.Color = System.Drawing.Color.FromArgb(((System.Byte)(220)), ((System.Byte)(252)), ((System.Byte)(180)), ((System.Byte)(65)));
			series2.CustomAttributes = "LabelStyle=Bottom";
			series2.Name = "Impressions";
			series2.ShowLabelAsValue = true;
			series2.SmartLabels.Enabled = true;
			series2.ToolTip = "Impressions";
			series2.XValueType = Dundas.Charting.WinControl.ChartValueTypes.Int;
			series2.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Int;
			this.chart5.Series.Add(series1);
			this.chart5.Series.Add(series2);
			this.chart5.Size = new System.Drawing.Size(520, 323);
			this.chart5.TabIndex = 3;
			title1.Color = System.Drawing.Color.FromArgb(((System.Byte)(26)), ((System.Byte)(59)), ((System.Byte)(105)));
			title1.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
			title1.Name = "Title1";
			title1.Text = "Clicks and Impressions Per Ad Network";
			title3.Alignment = System.Drawing.ContentAlignment.TopLeft;
			title3.Color = System.Drawing.Color.FromArgb(((System.Byte)(26)), ((System.Byte)(59)), ((System.Byte)(105)));
			title3.Font = new System.Drawing.Font("Trebuchet MS", 10F);
			title3.Name = "Title3";
			title3.Text = "Clicks";
			title4.Alignment = System.Drawing.ContentAlignment.TopLeft;
			title4.Color = System.Drawing.Color.FromArgb(((System.Byte)(26)), ((System.Byte)(59)), ((System.Byte)(105)));
			title4.Font = new System.Drawing.Font("Trebuchet MS", 10F);
			title4.Name = "Title4";
			title4.Text = "Impressions";
			this.chart5.Titles.Add(title1);
			this.chart5.Titles.Add(title3);
			this.chart5.Titles.Add(title4);
			// 
			// tabPage5
			// 
			this.tabPage5.BackColor = System.Drawing.SystemColors.Window;
			this.tabPage5.Controls.Add(this.chart6);
			this.tabPage5.ImageIndex = 0;
			this.tabPage5.Location = new System.Drawing.Point(4, 25);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(523, 329);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "Selected Date Range";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// chart6
			// 
			this.chart6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(211)), ((System.Byte)(223)), ((System.Byte)(240)));
			this.chart6.BackGradientEndColor = System.Drawing.Color.White;
			this.chart6.BackGradientType = Dundas.Charting.WinControl.GradientType.TopBottom;
			this.chart6.BorderLineColor = System.Drawing.Color.FromArgb(((System.Byte)(26)), ((System.Byte)(59)), ((System.Byte)(105)));
			this.chart6.BorderLineStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
			this.chart6.BorderLineWidth = 2;
			this.chart6.BorderSkin.SkinStyle = Dundas.Charting.WinControl.BorderSkinStyle.Emboss;
			chartArea3.Area3DStyle.Light = Dundas.Charting.WinControl.LightStyle.Realistic;
			chartArea3.Area3DStyle.WallWidth = 0;
			chartArea3.AxisX.LabelsAutoFit = false;
			chartArea3.AxisX.LabelStyle.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold);
			chartArea3.AxisX.LabelStyle.ShowEndLabels = false;
			chartArea3.AxisX.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartArea3.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartArea3.AxisY.LabelsAutoFit = false;
			chartArea3.AxisY.LabelStyle.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold);
			chartArea3.AxisY.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartArea3.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartArea3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(165)), ((System.Byte)(191)), ((System.Byte)(228)));
			chartArea3.BackGradientEndColor = System.Drawing.Color.White;
			chartArea3.BackGradientType = Dundas.Charting.WinControl.GradientType.TopBottom;
			chartArea3.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartArea3.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
			chartArea3.Name = "Price";
			chartArea3.Position.Auto = false;
			chartArea3.Position.Height = 40F;
			chartArea3.Position.Width = 88F;
			chartArea3.Position.X = 3F;
			chartArea3.Position.Y = 17F;
			chartArea3.ShadowColor = System.Drawing.Color.Transparent;
			chartArea4.AlignWithChartArea = "Price";
			chartArea4.Area3DStyle.WallWidth = 0;
			chartArea4.AxisX.LabelsAutoFit = false;
			chartArea4.AxisX.LabelStyle.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold);
			chartArea4.AxisX.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartArea4.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartArea4.AxisY.LabelsAutoFit = false;
			chartArea4.AxisY.LabelStyle.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold);
			chartArea4.AxisY.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartArea4.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartArea4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(165)), ((System.Byte)(191)), ((System.Byte)(228)));
			chartArea4.BackGradientEndColor = System.Drawing.Color.White;
			chartArea4.BackGradientType = Dundas.Charting.WinControl.GradientType.TopBottom;
			chartArea4.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartArea4.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
			chartArea4.Name = "Volume";
			chartArea4.Position.Auto = false;
			chartArea4.Position.Height = 42F;
			chartArea4.Position.Width = 88F;
			chartArea4.Position.X = 3F;
			chartArea4.Position.Y = 55F;
			chartArea4.ShadowColor = System.Drawing.Color.Transparent;
			this.chart6.ChartAreas.Add(chartArea3);
			this.chart6.ChartAreas.Add(chartArea4);
			legend2.Alignment = System.Drawing.StringAlignment.Center;
			legend2.AutoFitText = false;
			legend2.BackColor = System.Drawing.Color.Transparent;
			legend2.Docking = Dundas.Charting.WinControl.LegendDocking.Left;
			legend2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold);
			legend2.LegendStyle = Dundas.Charting.WinControl.LegendStyle.Row;
			legend2.Name = "Default";
			legend2.Position.Auto = false;
			legend2.Position.Height = 11.12766F;
			legend2.Position.Width = 95F;
			legend2.Position.X = 5F;
			legend2.Position.Y = 2F;
			this.chart6.Legends.Add(legend2);
			this.chart6.Location = new System.Drawing.Point(3, 2);
			this.chart6.Name = "chart6";
			this.chart6.Palette = Dundas.Charting.WinControl.ChartColorPalette.Dundas;
			series3.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(180)), ((System.Byte)(26)), ((System.Byte)(59)), ((System.Byte)(105)));
			series3.BorderWidth = 2;
			series3.ChartType = "Spline";
			series3.Color = System.Drawing.Color.FromArgb(((System.Byte)(220)), ((System.Byte)(65)), ((System.Byte)(140)), ((System.Byte)(240)));
			series3.MarkerBorderColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			series3.MarkerStyle = Dundas.Charting.WinControl.MarkerStyle.Circle;
			series3.Name = "Google Clicks";
			series3.ShadowOffset = 1;
			series3.SmartLabels.Enabled = true;
			series3.XValueType = Dundas.Charting.WinControl.ChartValueTypes.Int;
			series3.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Int;
			series4.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(180)), ((System.Byte)(26)), ((System.Byte)(59)), ((System.Byte)(105)));
			series4.BorderWidth = 2;
			series4.ChartArea = "Volume";
			series4.ChartType = "Spline";
			series4.Color = System.Drawing.Color.FromArgb(((System.Byte)(220)), ((System.Byte)(65)), ((System.Byte)(140)), ((System.Byte)(240)));
			series4.MarkerBorderColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			series4.MarkerStyle = Dundas.Charting.WinControl.MarkerStyle.Circle;
			series4.Name = "Google Impressions";
			series4.ShadowOffset = 1;
			series4.SmartLabels.Enabled = true;
			series4.XValueType = Dundas.Charting.WinControl.ChartValueTypes.Int;
			series4.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Int;
			series5.BorderWidth = 2;
			series5.ChartType = "Spline";
			series5.Color = System.Drawing.Color.FromArgb(((System.Byte)(139)), ((System.Byte)(35)), ((System.Byte)(140)), ((System.Byte)(35)));
			series5.MarkerStyle = Dundas.Charting.WinControl.MarkerStyle.Circle;
			series5.Name = "Yahoo Clicks";
			series5.ShadowOffset = 1;
			series5.SmartLabels.Enabled = true;
			series5.XValueType = Dundas.Charting.WinControl.ChartValueTypes.Int;
			series5.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Int;
			series6.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(180)), ((System.Byte)(26)), ((System.Byte)(59)), ((System.Byte)(105)));
			series6.BorderWidth = 2;
			series6.ChartArea = "Volume";
			series6.ChartType = "Spline";
			series6.Color = System.Drawing.Color.FromArgb(((System.Byte)(139)), ((System.Byte)(35)), ((System.Byte)(140)), ((System.Byte)(35)));
			series6.MarkerStyle = Dundas.Charting.WinControl.MarkerStyle.Circle;
			series6.Name = "Yahoo Impressions";
			series6.ShadowOffset = 1;
			series6.SmartLabels.Enabled = true;
			series6.XValueType = Dundas.Charting.WinControl.ChartValueTypes.Int;
			series6.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Int;
			series7.BorderWidth = 2;
			series7.ChartType = "Spline";
			series7.Color = System.Drawing.Color.FromArgb(((System.Byte)(220)), ((System.Byte)(252)), ((System.Byte)(180)), ((System.Byte)(65)));
			series7.MarkerStyle = Dundas.Charting.WinControl.MarkerStyle.Circle;
			series7.Name = "FastClick Clicks";
			series7.ShadowOffset = 1;
			series7.SmartLabels.Enabled = true;
			series7.XValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
			series7.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
			series8.BorderWidth = 2;
			series8.ChartArea = "Volume";
			series8.ChartType = "Spline";
			series8.Color = System.Drawing.Color.FromArgb(((System.Byte)(220)), ((System.Byte)(252)), ((System.Byte)(180)), ((System.Byte)(65)));
			series8.MarkerStyle = Dundas.Charting.WinControl.MarkerStyle.Circle;
			series8.Name = "FastClick Impressions";
			series8.ShadowOffset = 1;
			series8.SmartLabels.Enabled = true;
			series8.XValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
			series8.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
			this.chart6.Series.Add(series3);
			this.chart6.Series.Add(series4);
			this.chart6.Series.Add(series5);
			this.chart6.Series.Add(series6);
			this.chart6.Series.Add(series7);
			this.chart6.Series.Add(series8);
			this.chart6.Size = new System.Drawing.Size(520, 331);
			this.chart6.TabIndex = 3;
			this.chart6.Titles.Add(title3);
			this.chart6.Titles.Add(title4);
			// 
			// notifyIcon1
			// 
			this.notifyIcon1.BalloonTipTitle = "GarvoLin™";
			this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
			this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
			this.notifyIcon1.Text = "GarvoLin™";
			this.notifyIcon1.Visible = true;
			this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
			this.notifyIcon1.DoubleClick += new System.EventHandler(this.restoreToolStripMenuItem_Click);
			this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.BackColor = System.Drawing.Color.White;
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restoreToolStripMenuItem,
            this.toolStripSeparator5,
            this.loginToolStripMenuItem,
            this.toolStripSeparator8,
            this.aboutToolStripMenuItem,
            this.exitToolStripMenuItem});
			this.contextMenuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.ShowImageMargin = false;
			this.contextMenuStrip1.Size = new System.Drawing.Size(157, 104);
			this.contextMenuStrip1.Text = "Login to my account";
			// 
			// restoreToolStripMenuItem
			// 
			this.restoreToolStripMenuItem.DoubleClickEnabled = true;
			this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
			this.restoreToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.restoreToolStripMenuItem.Text = "Restore";
			this.restoreToolStripMenuItem.Click += new System.EventHandler(this.restoreToolStripMenuItem_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.BackColor = System.Drawing.SystemColors.ControlDark;
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(153, 6);
			// 
			// loginToolStripMenuItem
			// 
			this.loginToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.googleToolStripMenuItem,
            this.fastclickToolStripMenuItem,
            this.yahooToolStripMenuItem});
			this.loginToolStripMenuItem.Name = "loginToolStripMenuItem";
			this.loginToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.loginToolStripMenuItem.Text = "Login to my account";
			// 
			// googleToolStripMenuItem
			// 
			this.googleToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("googleToolStripMenuItem.Image")));
			this.googleToolStripMenuItem.Name = "googleToolStripMenuItem";
			this.googleToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
			this.googleToolStripMenuItem.Text = "google";
			this.googleToolStripMenuItem.Click += new System.EventHandler(this.googleToolStripMenuItem_Click);
			// 
			// fastclickToolStripMenuItem
			// 
			this.fastclickToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("fastclickToolStripMenuItem.Image")));
			this.fastclickToolStripMenuItem.Name = "fastclickToolStripMenuItem";
			this.fastclickToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
			this.fastclickToolStripMenuItem.Text = "fastclick";
			this.fastclickToolStripMenuItem.Click += new System.EventHandler(this.fastclickToolStripMenuItem_Click);
			// 
			// yahooToolStripMenuItem
			// 
			this.yahooToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("yahooToolStripMenuItem.Image")));
			this.yahooToolStripMenuItem.Name = "yahooToolStripMenuItem";
			this.yahooToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
			this.yahooToolStripMenuItem.Text = "yahoo";
			this.yahooToolStripMenuItem.Click += new System.EventHandler(this.yahooToolStripMenuItem_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(153, 6);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.aboutToolStripMenuItem.Text = "About...";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.DoubleClickEnabled = true;
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// yahooCheckBox
			// 
			this.yahooCheckBox.AutoSize = true;
			this.yahooCheckBox.Checked = true;
			this.yahooCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.yahooCheckBox.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.yahooCheckBox.Location = new System.Drawing.Point(6, 43);
			this.yahooCheckBox.Name = "yahooCheckBox";
			this.yahooCheckBox.Size = new System.Drawing.Size(62, 22);
			this.yahooCheckBox.TabIndex = 22;
			this.yahooCheckBox.Text = "Yahoo";
			this.yahooCheckBox.UseVisualStyleBackColor = true;
			this.yahooCheckBox.CheckedChanged += new System.EventHandler(this.yahooCheck_Change);
			// 
			// fastClickCheckBox
			// 
			this.fastClickCheckBox.AutoSize = true;
			this.fastClickCheckBox.Checked = true;
			this.fastClickCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.fastClickCheckBox.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.fastClickCheckBox.Location = new System.Drawing.Point(6, 66);
			this.fastClickCheckBox.Name = "fastClickCheckBox";
			this.fastClickCheckBox.Size = new System.Drawing.Size(78, 22);
			this.fastClickCheckBox.TabIndex = 21;
			this.fastClickCheckBox.Text = "Fastclick";
			this.fastClickCheckBox.UseVisualStyleBackColor = true;
			this.fastClickCheckBox.CheckedChanged += new System.EventHandler(this.fastClickCheck_Change);
			// 
			// googleCheckBox
			// 
			this.googleCheckBox.AutoSize = true;
			this.googleCheckBox.Checked = true;
			this.googleCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.googleCheckBox.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.googleCheckBox.Location = new System.Drawing.Point(6, 21);
			this.googleCheckBox.Name = "googleCheckBox";
			this.googleCheckBox.Size = new System.Drawing.Size(67, 22);
			this.googleCheckBox.TabIndex = 20;
			this.googleCheckBox.Text = "Google";
			this.googleCheckBox.UseVisualStyleBackColor = true;
			this.googleCheckBox.CheckedChanged += new System.EventHandler(this.googleCheck_Change);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.MoreNetworksLinkLabel);
			this.groupBox1.Controls.Add(this.FastClickLinkLabel);
			this.groupBox1.Controls.Add(this.YahooLinkLabel);
			this.groupBox1.Controls.Add(this.GoogleLinkLabel);
			this.groupBox1.Controls.Add(this.googleCheckBox);
			this.groupBox1.Controls.Add(this.fastClickCheckBox);
			this.groupBox1.Controls.Add(this.yahooCheckBox);
			this.groupBox1.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.groupBox1.Location = new System.Drawing.Point(12, 7);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(194, 131);
			this.groupBox1.TabIndex = 23;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Ad Networks";
			// 
			// MoreNetworksLinkLabel
			// 
			this.MoreNetworksLinkLabel.AutoSize = true;
			this.MoreNetworksLinkLabel.LinkColor = System.Drawing.Color.Black;
			this.MoreNetworksLinkLabel.Location = new System.Drawing.Point(3, 101);
			this.MoreNetworksLinkLabel.Name = "MoreNetworksLinkLabel";
			this.MoreNetworksLinkLabel.Size = new System.Drawing.Size(115, 18);
			this.MoreNetworksLinkLabel.TabIndex = 26;
			this.MoreNetworksLinkLabel.TabStop = true;
			this.MoreNetworksLinkLabel.Text = "More Networks?...";
			this.MoreNetworksLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MoreNetworksLinkLabel_LinkClicked);
			// 
			// FastClickLinkLabel
			// 
			this.FastClickLinkLabel.AutoSize = true;
			this.FastClickLinkLabel.LinkColor = System.Drawing.Color.Black;
			this.FastClickLinkLabel.Location = new System.Drawing.Point(135, 67);
			this.FastClickLinkLabel.Name = "FastClickLinkLabel";
			this.FastClickLinkLabel.Size = new System.Drawing.Size(57, 18);
			this.FastClickLinkLabel.TabIndex = 25;
			this.FastClickLinkLabel.TabStop = true;
			this.FastClickLinkLabel.Text = "Activate";
			this.FastClickLinkLabel.Visible = false;
			this.FastClickLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FastClickLinkLabel_LinkClicked);
			// 
			// YahooLinkLabel
			// 
			this.YahooLinkLabel.AutoSize = true;
			this.YahooLinkLabel.LinkColor = System.Drawing.Color.Black;
			this.YahooLinkLabel.Location = new System.Drawing.Point(135, 44);
			this.YahooLinkLabel.Name = "YahooLinkLabel";
			this.YahooLinkLabel.Size = new System.Drawing.Size(57, 18);
			this.YahooLinkLabel.TabIndex = 24;
			this.YahooLinkLabel.TabStop = true;
			this.YahooLinkLabel.Text = "Activate";
			this.YahooLinkLabel.Visible = false;
			this.YahooLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.YahooLinkLabel_LinkClicked);
			// 
			// GoogleLinkLabel
			// 
			this.GoogleLinkLabel.AutoSize = true;
			this.GoogleLinkLabel.LinkColor = System.Drawing.Color.Black;
			this.GoogleLinkLabel.Location = new System.Drawing.Point(135, 22);
			this.GoogleLinkLabel.Name = "GoogleLinkLabel";
			this.GoogleLinkLabel.Size = new System.Drawing.Size(57, 18);
			this.GoogleLinkLabel.TabIndex = 23;
			this.GoogleLinkLabel.TabStop = true;
			this.GoogleLinkLabel.Text = "Activate";
			this.GoogleLinkLabel.Visible = false;
			this.GoogleLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.GoogleLinkLabel_LinkClicked);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.monthCalendar1);
			this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.groupBox2.Location = new System.Drawing.Point(13, 144);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(214, 180);
			this.groupBox2.TabIndex = 24;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Date Range";
			// 
			// monthCalendar1
			// 
			this.monthCalendar1.Location = new System.Drawing.Point(19, 16);
			this.monthCalendar1.MaxSelectionCount = 31;
			this.monthCalendar1.Name = "monthCalendar1";
			this.monthCalendar1.TabIndex = 0;
			this.monthCalendar1.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateChanged);
			// 
			// chart3
			// 
			this.chart3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.chart3.BackGradientEndColor = System.Drawing.Color.White;
			this.chart3.BackGradientType = Dundas.Charting.WinControl.GradientType.TopBottom;
			this.chart3.BorderLineColor = System.Drawing.Color.FromArgb(((System.Byte)(26)), ((System.Byte)(59)), ((System.Byte)(105)));
			this.chart3.BorderLineStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
			this.chart3.BorderLineWidth = 2;
			this.chart3.BorderSkin.SkinStyle = Dundas.Charting.WinControl.BorderSkinStyle.Emboss;
			chartArea5.Area3DStyle.Clustered = true;
			chartArea5.Area3DStyle.Enable3D = true;
			chartArea5.Area3DStyle.Perspective = 10;
			chartArea5.Area3DStyle.PointGapDepth = 0;
			chartArea5.Area3DStyle.RightAngleAxes = false;
			chartArea5.Area3DStyle.WallWidth = 0;
			chartArea5.Area3DStyle.XAngle = 41;
			chartArea5.Area3DStyle.YAngle = 49;
			chartArea5.AxisX.LabelStyle.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold);
			chartArea5.AxisX.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartArea5.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartArea5.AxisY.LabelStyle.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold);
			chartArea5.AxisY.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartArea5.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartArea5.BackColor = System.Drawing.Color.Transparent;
			chartArea5.BackGradientEndColor = System.Drawing.Color.Transparent;
			chartArea5.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			chartArea5.BorderWidth = 0;
			chartArea5.Name = "Default";
			chartArea5.ShadowColor = System.Drawing.Color.Transparent;
			this.chart3.ChartAreas.Add(chartArea5);
			legend3.AutoFitText = false;
			legend3.BackColor = System.Drawing.Color.Transparent;
			legend3.Docking = Dundas.Charting.WinControl.LegendDocking.Bottom;
			legend3.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold);
			legend3.LegendStyle = Dundas.Charting.WinControl.LegendStyle.Row;
			legend3.Name = "Default";
			this.chart3.Legends.Add(legend3);
			this.chart3.Location = new System.Drawing.Point(9, 336);
			this.chart3.Name = "chart3";
			this.chart3.Palette = Dundas.Charting.WinControl.ChartColorPalette.Dundas;
			series9.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(180)), ((System.Byte)(26)), ((System.Byte)(59)), ((System.Byte)(105)));
			series9.ChartType = "Pie";
			series9.Color = System.Drawing.Color.FromArgb(((System.Byte)(220)), ((System.Byte)(65)), ((System.Byte)(140)), ((System.Byte)(240)));
			series9.CustomAttributes = "LabelStyle=Outside";
			series9.Name = "Earnings";
			series9.ShowLabelAsValue = true;
			series9.XValueType = Dundas.Charting.WinControl.ChartValueTypes.String;
			series9.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
			this.chart3.Series.Add(series9);
			this.chart3.Size = new System.Drawing.Size(232, 189);
			this.chart3.TabIndex = 25;
			title2.Color = System.Drawing.Color.FromArgb(((System.Byte)(26)), ((System.Byte)(59)), ((System.Byte)(105)));
			title2.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold);
			title2.Name = "Title2";
			title2.ShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(32)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			title2.ShadowOffset = 3;
			title2.Text = "Earnings Today";
			this.chart3.Titles.Add(title2);
			this.chart3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chart3_MouseDown);
			this.chart3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart3_MouseMove);
			// 
			// RefreshLinkLabel
			// 
			this.RefreshLinkLabel.AutoSize = true;
			this.RefreshLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.RefreshLinkLabel.LinkColor = System.Drawing.Color.Black;
			this.RefreshLinkLabel.Location = new System.Drawing.Point(517, 140);
			this.RefreshLinkLabel.Name = "RefreshLinkLabel";
			this.RefreshLinkLabel.Size = new System.Drawing.Size(83, 16);
			this.RefreshLinkLabel.TabIndex = 27;
			this.RefreshLinkLabel.TabStop = true;
			this.RefreshLinkLabel.Text = "Update now!";
			this.RefreshLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RefreshLinkLabel_LinkClicked);
			// 
			// LastUpdateLabel
			// 
			this.LastUpdateLabel.AutoSize = true;
			this.LastUpdateLabel.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LastUpdateLabel.Location = new System.Drawing.Point(241, 141);
			this.LastUpdateLabel.Name = "LastUpdateLabel";
			this.LastUpdateLabel.Size = new System.Drawing.Size(197, 18);
			this.LastUpdateLabel.TabIndex = 29;
			this.LastUpdateLabel.Text = "Recently updated 15 minutes ago.";
			// 
			// Settingslabel
			// 
			this.Settingslabel.AutoSize = true;
			this.Settingslabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Settingslabel.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, ((System.Drawing.FontStyle) ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Settingslabel.Location = new System.Drawing.Point(675, 2);
			this.Settingslabel.Name = "Settingslabel";
			this.Settingslabel.Size = new System.Drawing.Size(57, 18);
			this.Settingslabel.TabIndex = 30;
			this.Settingslabel.Text = "Settings";
			this.Settingslabel.Click += new System.EventHandler(this.settings_Click);
			// 
			// Helplabel
			// 
			this.Helplabel.AutoSize = true;
			this.Helplabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Helplabel.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, ((System.Drawing.FontStyle) ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Helplabel.Location = new System.Drawing.Point(738, 2);
			this.Helplabel.Name = "Helplabel";
			this.Helplabel.Size = new System.Drawing.Size(36, 18);
			this.Helplabel.TabIndex = 31;
			this.Helplabel.Text = "Help";
			this.Helplabel.Click += new System.EventHandler(this.Helplabel_Click);
			// 
			// Logolabel
			// 
			this.Logolabel.AutoSize = true;
			this.Logolabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Logolabel.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, ((System.Drawing.FontStyle) ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Logolabel.Location = new System.Drawing.Point(217, 2);
			this.Logolabel.Name = "Logolabel";
			this.Logolabel.Size = new System.Drawing.Size(149, 18);
			this.Logolabel.TabIndex = 32;
			this.Logolabel.Text = "The GarvoLin Arena™";
			this.Logolabel.Click += new System.EventHandler(this.Logolabel_Click);
			// 
			// dataGridView1
			// 
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
			this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
			this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Trebuchet MS", 7.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridView1.ColumnHeadersVisible = false;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Trebuchet MS", 7.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridView1.GridColor = System.Drawing.SystemColors.Window;
			this.dataGridView1.Location = new System.Drawing.Point(220, 28);
			this.dataGridView1.Name = "dataGridView1";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Trebuchet MS", 7.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
			this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
			this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dataGridView1.Size = new System.Drawing.Size(554, 110);
			this.dataGridView1.TabIndex = 15;
			// 
			// Welcome
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(786, 539);
			this.Controls.Add(this.chart3);
			this.Controls.Add(this.Logolabel);
			this.Controls.Add(this.Settingslabel);
			this.Controls.Add(this.Helplabel);
			this.Controls.Add(this.LastUpdateLabel);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.RefreshLinkLabel);
			this.Controls.Add(this.tabControl1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Welcome";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "GarvoLin™";
			this.Resize += new System.EventHandler(this.resize);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.exit);
			this.Load += new System.EventHandler(this.Welcome_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chart5)).EndInit();
			this.tabPage5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chart6)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chart3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
