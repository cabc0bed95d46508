/*
 * Turns NMEA sentences from a serial GPS receiver into a tabbed Windows Forms display. The
 * constructor builds the controls, loads saved satellite history, then probes every serial port
 * for a line starting "$GP". Once a port answers, a 200 ms timer drains it line by line into
 * ParseNMEAData, which routes each sentence by type. Each sentence type fills its own tab. GSV
 * samples go into per-satellite history lists drawn as a time graph, and GGA fixes feed a rolling
 * list that is averaged and plotted. The latest decimal position is kept in
 * rawLatitude/rawLongitude for the map view and the British grid reference, and the satellite
 * history is written back to disk when the form closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Diagnostics;
using System.Globalization;

namespace GPSMonitor
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Replaced by each port ScanPorts tries, so after a scan it names the last port probed,
		/// which is the open one if a GPS was found.
		/// </summary>
		string portName = "COM1";
		/// <summary>
		/// Baud rate used to build serialPort; only changed by the Force Baud Rate button.
		/// </summary>
		int baud = 4800;
		/// <summary>
		/// Splitting on '*' as well as ',' puts the checksum after '*' into its own last field, so
		/// field counts in the parsers include it.
		/// </summary>
		char[] seperator = {',','*'};
		/// <summary>
		/// Number of distinct satellite PRNs that can be tracked; sizes both gsvSat and satMap.
		/// </summary>
		const int maxSatCount = 64;
		/// <summary>
		/// One GSV sample history per slot; the slot for a PRN comes from Remap, not from the PRN
		/// itself.
		/// </summary>
		List<GSVData>[] gsvSat = new List<GSVData>[maxSatCount];
		/// <summary>
		/// satMap[slot] holds the PRN owning that slot, or -1 when the slot is free; Remap fills
		/// slots in order.
		/// </summary>
		int[] satMap = new int[maxSatCount];
		/// <summary>
		/// Indexed by the GGA fix-quality digit, so only digits 0 to 8 have a suffix; any other
		/// value throws and aborts that sentence.
		/// </summary>
		string[] ggaFixQuality = { " (Invalid)", " (GPS)", " (DGPS)", " (PPS)", " (Real Time Kinematic)", " (Float RTK)", " (Estimated)", " (Manual)", " (Simulation)" };
		/// <summary>
		/// Indexed by the GSA fix-type digit 0 to 3.
		/// </summary>
		string[] gsaFix = { "n/a", " (No Fix)", " (2D Fix)", " (3D Fix)" };

		/// <summary>
		/// Signed decimal degrees held as text; these starting values are what the map and grid
		/// reference use until the first RMC, GGA or GLL sentence replaces them.
		/// </summary>
		string rawLatitude = "40.522";
		string rawLongitude = "-111.985";
		string rawElevation = "-1";

		/// <summary>
		/// Recent GGA fixes as X = longitude, Y = latitude, Z = elevation, oldest first.
		/// </summary>
		List<Point3Double> latLongList = new List<Point3Double>();
		/// <summary>
		/// Upper bound on latLongList, kept in step with the history-count spinner.
		/// </summary>
		int latLongListMax = 200;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox textBoxRawOutput;
		private System.Windows.Forms.Timer timerSerialRead;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBoxGLLLatitude;
		private System.Windows.Forms.TextBox textBoxGLLLongitude;
		private System.Windows.Forms.TextBox textBoxGLLTime;
		private System.Windows.Forms.TextBox textBoxGLLValid;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBoxGSVCount;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox textBoxGSVStrength;
		private System.Windows.Forms.TextBox textBoxGSVAzimuth;
		private System.Windows.Forms.TextBox textBoxGSVElevation;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox textBoxRMCTime;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox textBoxRMCWarning;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox textBoxRMCKnots;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox textBoxRMCLatitude;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox textBoxRMCLongitude;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox textBoxRMCVariance;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox textBoxRMCDate;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox textBoxRMCCourse;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox textBoxGGAAltitude;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox textBoxGGAHorizontalDilution;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox textBoxGGASatelliteCount;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox textBoxGGAFixQuality;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox textBoxGGALatitude;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox textBoxGGALongitude;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox textBoxGGATime;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox textBoxGGAGeoidHeight;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TabControl tabControlMessages;
		private System.Windows.Forms.TabPage tabPageGSV;
		private System.Windows.Forms.TabPage tabPageRMC;
		private System.Windows.Forms.TabPage tabPageGGA;
		private System.Windows.Forms.TabPage tabPageGGL;
		private System.Windows.Forms.TabPage tabPageGSA;
		private System.Windows.Forms.TabPage tabPageNMEA;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label labelNMEA;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TextBox textBoxGSA3DFix;
		private System.Windows.Forms.TextBox textBoxGSAAutoSelect;
		private System.Windows.Forms.TextBox textBoxGSAVDOP;
		private System.Windows.Forms.TextBox textBoxGSAPRNList;
		private System.Windows.Forms.TextBox textBoxGSAHDOP;
		private System.Windows.Forms.TextBox textBoxGSAPDOP;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TabPage tabPageAbout;
		private System.Windows.Forms.ComboBox comboBoxGSVSelect;
		private System.Windows.Forms.PictureBox pictureBoxGSVAzEl;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxLastUpdate;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TrackBar trackBarGSVTimeScale;
		private System.Windows.Forms.TabPage tabPageOther;
		private System.Windows.Forms.TextBox textBoxOther;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.LinkLabel linkLabelHome;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabelSendEmail;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.WebBrowser webBrowser1;
		private System.Windows.Forms.Button buttonRefreshMap;
		private System.Windows.Forms.HScrollBar hScrollBarGraph;
		private System.Windows.Forms.TabPage tabPageAverage;
		private System.Windows.Forms.Panel panelAverage;
		private System.Windows.Forms.Label labelSamples;
		private System.Windows.Forms.Label labelAverageLatitude;
		private System.Windows.Forms.Label labelMaxDeviationLatitude;
		private System.Windows.Forms.Label labelAverageLongitude;
		private System.Windows.Forms.Label labelMaxDeviationLongitude;
		private System.Windows.Forms.Label labelAverageElevation;
		private System.Windows.Forms.TextBox textBoxOSGB;
		private System.Windows.Forms.LinkLabel linkLabelOSGB;
		private System.Windows.Forms.TabPage tabPageOverrides;
		private System.Windows.Forms.NumericUpDown numericUpDownBaud;
		private System.Windows.Forms.Button buttonForceBaud;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Button buttonSavePosition;
		private System.Windows.Forms.SaveFileDialog saveFileDialogPosition;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.NumericUpDown numericUpDownHistoryCount;
		private System.Windows.Forms.Button buttonSaveNMEA;
		/// <summary>
		/// Reassigned by buttonForceBaud_Click, so other code must not keep its own reference to
		/// the port.
		/// </summary>
		private SerialPort serialPort;
		private bool debugMessageDone;

		/// <summary>
		/// Controls must exist before ScanPorts writes its log to textBoxRawOutput, and every
		/// gsvSat list must be allocated before ReadData adds loaded samples to it.
		/// </summary>
		public Form1()
		{
			serialPort = new SerialPort(portName, baud, Parity.None, 8, StopBits.One);

			// do not do this
			CheckForIllegalCrossThreadCalls = false;
			
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Every slot gets an empty list up front so later code can index gsvSat without null
			// checks.
			for ( int i = 0; i < gsvSat.Length; i++ )
				gsvSat[i] = new List<GSVData>();

			// -1 marks a slot as free for Remap.
			for ( int i = 0; i < satMap.Length; i++ )
				satMap[i] = -1;

			// Blocks the constructor while ports are probed, up to two 2-second read timeouts per
			// port per pass.
			ScanPorts();

			Text = Application.ProductName + ", Version " + Application.ProductVersion + " " + AssemblyCopyright + " " + Application.CompanyName;

			// Loading runs after ScanPorts, so on first run the welcome message box appears once
			// the port scan has finished.
			ReadData();
		}

		public string AssemblyCopyright
		{
			get
			{
				// Get all Copyright attributes on this assembly
				object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes( typeof( AssemblyCopyrightAttribute ), false );
				// If there aren't any Copyright attributes, return an empty string
				if ( attributes.Length == 0 )
					return "";
				// If there is a Copyright attribute, return its value
				return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
			}
		}

		/// <summary>
		/// Flattens every satellite's history into one list and serializes it to the common
		/// application data folder, replacing any earlier file.
		/// </summary>
		void WriteData()
		{
			string folder = Application.CommonAppDataPath;
			List<GSVData> list = new List<GSVData>();

			for ( int i = 0; i < gsvSat.Length; i++ )
				foreach ( GSVData d in (List<GSVData>)gsvSat[i] )
					list.Add( d );

			// The list type must match the one ReadData deserializes.
			DataContractSerializer serializer = new DataContractSerializer( typeof( List<GSVData> ) );
			FileStream outFileStream = new FileStream( folder + "\\GPSMonitor.dat", FileMode.Create );
			serializer.WriteObject( outFileStream, list );
			outFileStream.Close();
		}

		/// <summary>
		/// Restores the history saved by WriteData, putting each sample back into the slot Remap
		/// assigns to its PRN.
		/// </summary>
		void ReadData()
		{
			string folder = Application.CommonAppDataPath;

			try
			{
				string filename = folder + "\\GPSMonitor.dat";

				FileStream inFileStream = new FileStream( filename, FileMode.Open );
				DataContractSerializer serializer = new DataContractSerializer( typeof( List<GSVData> ) );

				List<GSVData> list;
				using ( inFileStream )
					list = (List<GSVData>)serializer.ReadObject( inFileStream );

				// Slots are handed out in the order PRNs appear in the file, so a PRN's slot
				// number can differ from the previous session's.
				foreach ( GSVData d in list )
				{
					int prn = Remap( d.Prn );
					gsvSat[prn].Add( d );
				}
			}
			catch ( Exception )
			{
				// Any failure lands here, whether the file is missing, unreadable or fails to
				// deserialize, and the history then starts empty.
				MessageBox.Show( "This appears to be your first time to run since GPSMonitor, or your saved data file has been removed. It is normally stored here:\r\n" + folder + "\\GPSMonitor.dat", "Welcome!" );
			}
		}

		/// <summary>
		/// Makes up to four passes over all serial ports and keeps the first port whose second
		/// received line starts with "$GP".
		/// </summary>
		private void ScanPorts()
		{
			int retry = 0;
			// Setting retry to 999 on success makes the ++retry < 4 test fail, ending the outer
			// loop after the inner break.
			do
			{
				string[] ports = SerialPort.GetPortNames();

				textBoxRawOutput.AppendText( "Full port list:\r\n" );
				foreach ( string port in ports )
					textBoxRawOutput.AppendText( port + ".\r\n" );

				foreach ( string port in ports )
				{
					portName = port;

					try
					{
						textBoxRawOutput.AppendText( "Trying " + portName + ".\r\n" );
						serialPort.PortName = portName;
						serialPort.Open();

						serialPort.ReadTimeout = 2000;

						string data;
						// The first line is discarded and only the second is tested, so a sentence
						// cut off by opening the port mid-stream is not what decides.
						data = serialPort.ReadLine();
						data = serialPort.ReadLine();
						textBoxRawOutput.AppendText( "Received: " + data + "\r\n" );

						// Once a GPS is found the timeout drops to 50 ms, so later ReadLine calls
						// on the timer tick stall the UI only briefly.
						if ( data.Length > 3 && data.Substring( 0, 3 ) == "$GP" )
						{
							serialPort.ReadTimeout = 50;
							retry = 999;
							break;
						}
						else
							serialPort.Close();
					}
					catch ( TimeoutException )
					{
						textBoxRawOutput.AppendText( "Port opened, no data seen.\r\n" );
						// The port did open, so it is closed before the next candidate is tried
						// with the same SerialPort object.
						serialPort.Close();
					}
					catch ( Exception e )
					{
						// The open itself failed, so there is nothing to close here.
						textBoxRawOutput.AppendText( "Exception opening " + portName + ":\r\n" );
						textBoxRawOutput.AppendText( e.Message + "\r\n" );
					}
				}

				// Checked after each pass so the log shows which pass failed; a found port leaves
				// IsOpen true and skips the message.
				if ( !serialPort.IsOpen )
					textBoxRawOutput.AppendText( "GPS not found on pass " + ( retry + 1 ).ToString() + ".\r\n" );
			}
			while ( ++retry < 4 );

			// Reading only starts through the timer, and only when a port is open.
			if ( serialPort.IsOpen )
			{
				labelNMEA.Text = "Raw data stream from the GPS on " + portName + " at " + serialPort.BaudRate + " baud, " + serialPort.DataBits + "/" + serialPort.Parity + "/" + serialPort.StopBits;
				timerSerialRead.Enabled = true;
			}
			else
			{
				labelNMEA.Text = "Raw data stream from the GPS failed on all ports at " + serialPort.BaudRate + " baud, " + serialPort.DataBits + "/" + serialPort.Parity + "/" + serialPort.StopBits;
				textBoxRawOutput.AppendText( "No GPS found.\r\n" );
				// Index 6 is the seventh tab added, the raw NMEA data tab, so the probe log is
				// shown to the user.
				tabControlMessages.SelectedIndex = 6;
			}
		}

		/// <summary>
		/// Runs every 200 ms and drains every complete line already buffered, so sentences are
		/// parsed on the UI thread.
		/// </summary>
		private void timerSerialRead_Tick(object sender, System.EventArgs e)
		{
			try
			{
				if ( serialPort.IsOpen )
				{
					// Refreshes the grid reference from the latest decimal position on every tick,
					// before new sentences are read.
					textBoxOSGB.Text = LatLongToOSGB( Convert.ToDouble( rawLatitude ), Convert.ToDouble( rawLongitude ) );

					string data = "";

					// A partial line at the end of the buffer makes ReadLine time out after 50 ms;
					// the TimeoutException is swallowed and the timer keeps running.
					while ( serialPort.BytesToRead > 0 )
					{
						data = serialPort.ReadLine();
						ParseNMEAData( data );
					}
				}
				else
				{
					textBoxRawOutput.AppendText( "Port closed.\r\n" );
					timerSerialRead.Enabled = false;
				}
			}
			catch ( TimeoutException )
			{
			}
			catch ( Exception ex )
			{
				// Any other error, such as a removed device, stops the timer, and reading does not
				// resume until ScanPorts runs again.
				textBoxRawOutput.AppendText( "Port error: " + ex.Message + "\r\n" );
				timerSerialRead.Enabled = false;
			}
		}

		/// <summary>
		/// Reads and parses one line per DataReceived event, ignoring read timeouts.
		/// </summary>
		private void OnSerialDataReceived( object sender, SerialDataReceivedEventArgs args )
		{
			try
			{
				string data;
				data = serialPort.ReadLine();
				ParseNMEAData( data );
			}
			catch ( TimeoutException )
			{
			}
		}

		/// <summary>
		/// Logs every non-empty line to the raw view, then dispatches on the five characters after
		/// the leading '$'.
		/// </summary>
		public void ParseNMEAData( string data )
		{
			if ( data.Length == 0 )
				return;

			textBoxRawOutput.AppendText( data );
			textBoxRawOutput.AppendText( "\n" );

			try
			{
				// For "$GPGLL,4916.45,N,12311.12,W,225444,A*1D" this gives fields 0 to 7, with
				// "1D" as the last.
				String[] splitData = data.Split( seperator );

				// A line shorter than six characters throws in Substring and is dropped by the
				// empty catch below; the same catch hides any parse error part-way through a
				// sentence, leaving earlier fields already updated.
				if ( data.Substring( 1, 5 ) == "GPGSV" )
					ParseGSV( splitData );
				else if ( data.Substring( 1, 5 ) == "GPRMC" )
					ParseRMC( splitData );
				else if ( data.Substring( 1, 5 ) == "GPGGA" )
					ParseGGA( splitData );
				else if ( data.Substring( 1, 5 ) == "GPGLL" )
					ParseGLL( splitData );
				else if ( data.Substring( 1, 5 ) == "GPGSA" )
					ParseGSA( splitData );
				else
					textBoxOther.AppendText( splitData[0] + "\r\n" );
			}
			catch
			{
			}
		}

		private void ParseVTG( string[] splitData )
		{
		}

		/// <summary>
		/// Handles one GSV sentence: field 3 is the count of satellites in view, followed by up to
		/// four blocks of four fields starting at indexes 4, 8, 12 and 16, each led by the
		/// satellite's PRN.
		/// </summary>
		private void ParseGSV( string[] splitData )
		{
			// Because the checksum is split into its own field, a sentence with one block has 9
			// fields, two blocks 13, three 17 and four 21, which is what the length tests below
			// rely on.
			textBoxGSVCount.Text = splitData[3];
			int sat = Convert.ToInt16( splitData[4] );
			int prn;

			// PRNs are stored as three-digit text, so 7 becomes "007" and the sorted combo box
			// lists them in numeric order.
			if ( comboBoxGSVSelect.FindStringExact( sat.ToString( "D3" ) ) < 0 )
			{
				// With Sorted set, Add returns the index where the item landed, which is only used
				// to select the first PRN seen.
				prn = comboBoxGSVSelect.Items.Add( sat.ToString( "D3" ) );
				if ( comboBoxGSVSelect.SelectedIndex < 0 )
					comboBoxGSVSelect.SelectedIndex = prn;
			}

			// All four converted fields of the block are stored under the slot owning this PRN; an
			// empty field makes Convert.ToInt16 throw, so later blocks in the sentence are not
			// recorded.
			prn = Remap( sat );
			gsvSat[prn].Add( new GSVData( Convert.ToInt16( splitData[4] ), 
				Convert.ToInt16( splitData[5] ), Convert.ToInt16( splitData[6] ), Convert.ToInt16( splitData[7] ) ) );

			// Each following block is processed only when the field count shows it is present.
			if ( splitData.Length > 9 )
			{
				sat = Convert.ToInt16( splitData[8] );
				if ( comboBoxGSVSelect.FindStringExact( sat.ToString( "D3" ) ) < 0 )
				{
					prn = comboBoxGSVSelect.Items.Add( sat.ToString( "D3" ) );
					if ( comboBoxGSVSelect.SelectedIndex < 0 )
						comboBoxGSVSelect.SelectedIndex = prn;
				}

				prn = Remap( sat );
				gsvSat[prn].Add( new GSVData( Convert.ToInt16( splitData[8] ),
					Convert.ToInt16( splitData[9] ), Convert.ToInt16( splitData[10] ), Convert.ToInt16( splitData[11] ) ) );
			}

			if ( splitData.Length > 13 )
			{
				sat = Convert.ToInt16( splitData[12] );
				if ( comboBoxGSVSelect.FindStringExact( sat.ToString( "D3" ) ) < 0 )
				{
					prn = comboBoxGSVSelect.Items.Add( sat.ToString( "D3" ) );
					if ( comboBoxGSVSelect.SelectedIndex < 0 )
						comboBoxGSVSelect.SelectedIndex = prn;
				}

				prn = Remap( sat );
				gsvSat[prn].Add( new GSVData( Convert.ToInt16( splitData[12] ),
					Convert.ToInt16( splitData[13] ), Convert.ToInt16( splitData[14] ), Convert.ToInt16( splitData[15] ) ) );
			}

			if ( splitData.Length > 17 )
			{
				sat = Convert.ToInt16( splitData[16] );
				if ( comboBoxGSVSelect.FindStringExact( sat.ToString( "D3" ) ) < 0 )
				{
					prn = comboBoxGSVSelect.Items.Add( sat.ToString( "D3" ) );
					if ( comboBoxGSVSelect.SelectedIndex < 0 )
						comboBoxGSVSelect.SelectedIndex = prn;
				}

				prn = Remap( sat );
				gsvSat[prn].Add( new GSVData( Convert.ToInt16( splitData[16] ),
					Convert.ToInt16( splitData[17] ), Convert.ToInt16( splitData[18] ), Convert.ToInt16( splitData[19] ) ) );
			}

			UpdateGSV();

			// Keeps at most 10000 samples per satellite by dropping the oldest ones.
			for ( int i = 0; i < gsvSat.Length; i++ )
				while ( gsvSat[i].Count > 10000 )
					gsvSat[i].RemoveAt( 0 );
		}

		/// <summary>
		/// Maps a PRN to a slot index: returns the slot already holding it, otherwise claims the
		/// first free slot.
		/// </summary>
		private int Remap( int input )
		{
			// Slots are filled from the front and never freed, so the first -1 met means the PRN
			// is new.
			for(int i = 0; i < satMap.Length; i++)
			{
				if(satMap[i] == input)
					return i;
				else if(satMap[i] < 0)
				{
					satMap[i] = input;
					return i;
				}
			}
			// Only reached when all 64 slots belong to other PRNs.
			return -1;
		}

		/// <summary>
		/// Shows the newest sample for the PRN selected in the combo box and asks the graph to
		/// repaint.
		/// </summary>
		private void UpdateGSV()
		{
			try
			{
				// Remap claims a slot if the selected PRN has none yet, which leaves its list
				// empty.
				int prn = Remap( Convert.ToInt16( comboBoxGSVSelect.Text ) );
				List<GSVData> gsv = gsvSat[prn];

				// An empty list makes index Count - 1 equal -1 and throws; the catch below leaves
				// the text boxes as they were.
				textBoxGSVElevation.Text = gsv[gsv.Count - 1].Elevation.ToString() + "°";
				textBoxGSVAzimuth.Text = gsv[gsv.Count - 1].Azimuth.ToString() + "°";
				textBoxGSVStrength.Text = gsv[gsv.Count - 1].Signal.ToString();
				textBoxLastUpdate.Text = gsv[gsv.Count - 1].Timestamp.ToLongTimeString();

				pictureBoxGSVAzEl.Invalidate();
			}
			catch
			{
			}
		}

		/// <summary>
		/// RMC fields: 1 UTC time, 2 status, 3 and 4 latitude, 5 and 6 longitude, 7 speed, 8
		/// course, 9 date, 10 and 11 magnetic variation.
		/// </summary>
		private void ParseRMC( string[] splitData )
		{
			textBoxRMCTime.Text = FormatTime( splitData[1] );
			// Any status other than 'A' is labelled void; an empty status field throws and ends
			// the sentence here.
			textBoxRMCWarning.Text = splitData[2] + ( splitData[2][0] == 'A' ? " (Active)" : " (Void)" );
			textBoxRMCLatitude.Text = FormatLatLong( splitData[3], splitData[4] );
			textBoxRMCLongitude.Text = FormatLatLong( splitData[5], splitData[6] );
			// Parsed with the invariant culture because NMEA always uses '.' for decimals, then
			// shown in the current culture.
			textBoxRMCKnots.Text = decimal.Parse( splitData[7], CultureInfo.InvariantCulture ).ToString();
			textBoxRMCCourse.Text = decimal.Parse( splitData[8], CultureInfo.InvariantCulture ).ToString() + "°";
			textBoxRMCDate.Text = FormatDate( splitData[1], splitData[9] );
			textBoxRMCVariance.Text = splitData[10] + " " + splitData[11];

			// RMC updates the current position but adds nothing to the averaging list; only GGA
			// does that.
			rawLatitude = DecimalLatLong( splitData[3], splitData[4] );
			rawLongitude = DecimalLatLong( splitData[5], splitData[6] );
		}

		/// <summary>
		/// Appends one fix to the averaging list, trims it to latLongListMax from the oldest end,
		/// and repaints the averaging panel.
		/// </summary>
		private void AddToLatLongList( string lat, string lon, string elevation )
		{
			// Converts using the current culture, matching how DecimalLatLong and ParseGGA
			// formatted these strings.
			latLongList.Add( new Point3Double( Convert.ToDouble( lon ), Convert.ToDouble( lat ), Convert.ToDouble( elevation ) ) );

			// A while loop rather than a single removal, so lowering the history count drops
			// several old fixes on the next add.
			while ( latLongList.Count > latLongListMax )
				latLongList.RemoveAt( 0 );

			panelAverage.Invalidate();
		}

		/// <summary>
		/// GGA fields: 1 UTC time, 2 to 5 position, 6 fix quality, 7 satellites used, 8 horizontal
		/// dilution, 9 and 10 altitude and unit, 11 and 12 geoid height and unit.
		/// </summary>
		private void ParseGGA( string[] splitData )
		{
			textBoxGGATime.Text = FormatTime( splitData[1] );
			textBoxGGALatitude.Text = FormatLatLong( splitData[2], splitData[3] );
			textBoxGGALongitude.Text = FormatLatLong( splitData[4], splitData[5] );
			textBoxGGAFixQuality.Text = splitData[6] + ggaFixQuality[Convert.ToInt16( splitData[6] )];
			textBoxGGASatelliteCount.Text = splitData[7];
			textBoxGGAHorizontalDilution.Text = splitData[8];
			textBoxGGAAltitude.Text = decimal.Parse( splitData[9], CultureInfo.InvariantCulture ).ToString() + " " + splitData[10];
			// Feet are only appended when the altitude unit is meters.
			if ( splitData[10] == "M" )
			{
				try
				{
					textBoxGGAAltitude.Text += " (" + MetersToFeet( decimal.Parse( splitData[9], CultureInfo.InvariantCulture ) ).ToString( "0.000" ) + " feet)";
				}
				catch ( Exception e )
				{
					string str = e.Message;
				}
			}
			// An empty geoid field throws here, which skips the position and averaging updates
			// below for this sentence.
			textBoxGGAGeoidHeight.Text = decimal.Parse( splitData[11], CultureInfo.InvariantCulture ).ToString() + " " + splitData[12];

			rawLatitude = DecimalLatLong( splitData[2], splitData[3] );
			rawLongitude = DecimalLatLong( splitData[4], splitData[5] );
			// Altitude is stored as meters without its unit and becomes the Z value of the
			// averaged fix.
			rawElevation = decimal.Parse( splitData[9], CultureInfo.InvariantCulture ).ToString();
			AddToLatLongList( rawLatitude, rawLongitude, rawElevation );
		}

		/// <summary>
		/// Example: 100 m becomes 328.08399 feet.
		/// </summary>
		private decimal MetersToFeet( decimal meters )
		{
			return meters * 3.2808399M;
		}

		/// <summary>
		/// GLL fields: 1 to 4 position, 5 UTC time, 6 status.
		/// </summary>
		private void ParseGLL( string[] splitData )
		{
			textBoxGLLLatitude.Text = FormatLatLong( splitData[1], splitData[2] );
			textBoxGLLLongitude.Text = FormatLatLong( splitData[3], splitData[4] );
			textBoxGLLTime.Text = FormatTime( splitData[5] );
			textBoxGLLValid.Text = splitData[6] + ( splitData[6][0] == 'A' ? " (Active)" : " (Void)" );

			rawLatitude = DecimalLatLong( splitData[1], splitData[2] );
			rawLongitude = DecimalLatLong( splitData[3], splitData[4] );
		}

		/// <summary>
		/// GSA fields: 1 selection mode, 2 fix type, 3 to 14 twelve PRN slots shown as received
		/// (blank when unused), 15 to 17 PDOP, HDOP and VDOP.
		/// </summary>
		private void ParseGSA( string[] splitData )
		{
			textBoxGSAAutoSelect.Text = splitData[1] + ( splitData[1] == "A" ? " (Auto)" : " (Manual)" );
			// A fix type outside 0 to 3 throws, so the PRN list and DOP values are not updated for
			// that sentence.
			textBoxGSA3DFix.Text = splitData[2] + gsaFix[Convert.ToInt16( splitData[2] )];
			textBoxGSAPRNList.Text = splitData[3] + ", " + splitData[4] + ", " + splitData[5] + ", " + splitData[6] + ", " + splitData[7] + ", " + splitData[8] + ", " + splitData[9] + ", " + splitData[10] + ", " + splitData[11] + ", " + splitData[12] + ", " + splitData[13] + ", " + splitData[14];
			textBoxGSAPDOP.Text = decimal.Parse( splitData[15], CultureInfo.InvariantCulture ).ToString();
			textBoxGSAHDOP.Text = decimal.Parse( splitData[16], CultureInfo.InvariantCulture ).ToString();
			textBoxGSAVDOP.Text = decimal.Parse( splitData[17], CultureInfo.InvariantCulture ).ToString();
		}

		private void numericUpDownGSVSelect_ValueChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Combines today's local date with the sentence's UTC hhmmss and converts to local time;
		/// any fractional seconds after the sixth character are ignored.
		/// </summary>
		private string FormatTime( string rawTime )
		{
			// Example: "123519.00" becomes 12:35:19 UTC today. Because this DateTime is
			// unspecified-kind, ToLocalTime treats it as UTC.
			DateTime time = new DateTime( DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
				Convert.ToInt16( rawTime.Substring( 0, 2 ) ), Convert.ToInt16( rawTime.Substring( 2, 2 ) ), Convert.ToInt16( rawTime.Substring( 4, 2 ) ) );
			string ret = time.ToLocalTime().ToLongTimeString();
			return ret;
		}

		/// <summary>
		/// Builds a UTC time from ddmmyy and hhmmss and returns the local short date, which can
		/// differ from the sentence date near midnight.
		/// </summary>
		private string FormatDate( string rawTime, string rawDate )
		{
			string year = "";
			// Two-digit years above 90 become 19xx and the rest 20xx, so "150605" gives 15 June
			// 2005.
			if ( Convert.ToInt16( rawDate.Substring( 4, 2 ) ) > 90 )
				year = "19" + rawDate.Substring( 4, 2 );
			else
				year = "20" + rawDate.Substring( 4, 2 );
			DateTime time = new DateTime( Convert.ToInt16( year ), Convert.ToInt16( rawDate.Substring( 2, 2 ) ), Convert.ToInt16( rawDate.Substring( 0, 2 ) ),
				Convert.ToInt16( rawTime.Substring( 0, 2 ) ), Convert.ToInt16( rawTime.Substring( 2, 2 ) ), Convert.ToInt16( rawTime.Substring( 4, 2 ) ) );
			string ret = time.ToLocalTime().ToShortDateString();
			return ret;
		}

		/// <summary>
		/// Splits NMEA ddmm.mmmm or dddmm.mmmm at two digits before the decimal point into degrees
		/// and minutes; "4030.1234","N" gives "40° 30.1234' N". Text without a '.' makes Substring
		/// throw.
		/// </summary>
		private string FormatLatLong( string angle, string hemisphere )
		{
			int decIndex = angle.IndexOf( '.' );
			string ret = angle.Substring( 0, decIndex - 2 ) + "° " + decimal.Parse( angle.Substring( decIndex - 2 ), CultureInfo.InvariantCulture ) + "' " + hemisphere;
			return ret;
		}

		/// <summary>
		/// Converts NMEA degrees and minutes to signed decimal degrees, negative for W or S.
		/// </summary>
		private string DecimalLatLong( string angle, string hemisphere )
		{
			int decIndex = angle.IndexOf( '.' );
			// Example: "4030.1234","N" gives 40 + 30.1234 / 60 = 40.50205666..., formatted in the
			// current culture.
			string ret = ( hemisphere == "W" || hemisphere == "S" ? "-" : "" ) + ( Convert.ToDouble( angle.Substring( 0, decIndex - 2 ) ) + Convert.ToDouble( angle.Substring( decIndex - 2 ), CultureInfo.InvariantCulture ) / 60 ).ToString();
			return ret;
		}

		/// <summary>
		/// History is saved before the port closes, so samples parsed so far are kept for the next
		/// start.
		/// </summary>
		private void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			WriteData();
			serialPort.Close();
		}

		private void comboBoxGSVSelect_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateGSV();
		}

		/// <summary>
		/// Plots azimuth (red), elevation (blue) and signal (green) over time for the selected PRN,
		/// with the current time at the right edge and older samples further left.
		/// </summary>
		private void pictureBoxGSVAzEl_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			e.Graphics.Clear( SystemColors.ControlLight );

			// Nothing to draw until at least one PRN has been seen.
			if ( comboBoxGSVSelect.SelectedIndex < 0 )
				return;

			// Can return -1 only when all slots are taken by other PRNs.
			int prn = Remap( Convert.ToInt16( comboBoxGSVSelect.Text ) );
			if ( prn < 0 )
				return;

			int timeX = 0;
			int lastX = 0;
			int lastY = 0;

			// zoom is pixels per second, the square of the track bar's position: the default 250
			// of 1000 gives 0.0625, so 16 seconds per pixel.
			double zoom = (double)trackBarGSVTimeScale.Value / (double)trackBarGSVTimeScale.Maximum;
			zoom *= zoom;
			double secondsPerPixel = 1f / zoom;

			// Draw the horizontal lines
			e.Graphics.DrawLine( Pens.LightGray, 0, 0, pictureBoxGSVAzEl.Width, 0 );
			e.Graphics.DrawLine( Pens.LightGray, 0, pictureBoxGSVAzEl.Height / 4, pictureBoxGSVAzEl.Width, pictureBoxGSVAzEl.Height / 4 );
			e.Graphics.DrawLine( Pens.LightGray, 0, pictureBoxGSVAzEl.Height / 2, pictureBoxGSVAzEl.Width, pictureBoxGSVAzEl.Height / 2 );
			e.Graphics.DrawLine( Pens.LightGray, 0, pictureBoxGSVAzEl.Height * 3 / 4, pictureBoxGSVAzEl.Width, pictureBoxGSVAzEl.Height * 3 / 4 );
			e.Graphics.DrawLine( Pens.LightGray, 0, pictureBoxGSVAzEl.Height - 1, pictureBoxGSVAzEl.Width, pictureBoxGSVAzEl.Height - 1 );

			// Spacing of the time gridlines, picked from the seconds-per-pixel scale by
			// GetDivisionSize.
			TimeSpan divisionSize = GetDivisionSize( secondsPerPixel );

			TimeSpan offset = TimeSpan.Zero;

			// The scroll bar only pans once there are two or more samples.
			if ( gsvSat[prn].Count > 1 )
			{
				// largeChange is how many seconds of history fit across the graph's width.
				TimeSpan largeChange = TimeSpan.FromSeconds( 1d / zoom * (double)pictureBoxGSVAzEl.Width );
				TimeSpan timespan = DateTime.Now - gsvSat[prn][0].Timestamp;
				// The fraction of the whole history that is visible sets the scroll thumb size,
				// capped at the full bar.
				double amount = largeChange.TotalSeconds / timespan.TotalSeconds;
				if ( amount > 1 )
					amount = 1;
				hScrollBarGraph.LargeChange = (int) ( hScrollBarGraph.Maximum * amount );

				// offset is how far back in time the right edge sits: with the thumb at the right
				// end the numerator is 0 or below and it clamps to 0; moving the thumb left shifts
				// the view back by a proportional part of one screen width.
				offset = TimeSpan.FromSeconds( (double)( hScrollBarGraph.Maximum - hScrollBarGraph.LargeChange - hScrollBarGraph.Value ) / (double)hScrollBarGraph.Maximum * largeChange.TotalSeconds );
				if ( offset.TotalSeconds < 0 )
					offset = TimeSpan.Zero;
			}
			else
			{
				// With too little data the thumb fills the bar and the view stays pinned at the
				// present.
				hScrollBarGraph.LargeChange = hScrollBarGraph.Maximum;
				hScrollBarGraph.Value = 0;
			}

			// Draw the time axis
			for ( int i = 1;; i++ )
			{
				// Draws gridlines at successively older division boundaries until one falls off
				// the left edge.
				TimeSpan offsetTime = TimeSpan.FromSeconds( divisionSize.TotalSeconds * i );

				// For i = 1 this yields the age of the most recent boundary, for i = 2 the one
				// before, and so on; see RoundTime.
				offsetTime = RoundTime( offsetTime, divisionSize, DateTime.Now - offset );

				// Converts the age in seconds to pixels from the right edge.
				timeX = (int)( pictureBoxGSVAzEl.Width - offsetTime.TotalSeconds * zoom );

				if ( timeX < 0 )
					break;

				e.Graphics.DrawLine( Pens.LightGray, timeX, 0, timeX, pictureBoxGSVAzEl.Height );
				e.Graphics.DrawString( FormatTimespan( DateTime.Now - offsetTime - offset, divisionSize ), Font, Brushes.Black, (float)timeX, 15 );
			}

			lastX = -1;
			lastY = -1;

			// Each of the three passes joins consecutive samples. Here lastY carries the previous
			// point's x and lastX its y.
			foreach ( GSVData gsv in gsvSat[prn] )
			{
				timeX = (int)( pictureBoxGSVAzEl.Width - ( DateTime.Now - gsv.Timestamp - offset ).TotalSeconds * zoom );
				// Maps 0 to 360 degrees onto bottom to top.
				int azimuthY = pictureBoxGSVAzEl.Height - ( gsv.Azimuth * pictureBoxGSVAzEl.Height / 360 );

				// A jump of more than 10 pixels between samples starts a new segment instead of
				// drawing across the gap.
				if ( lastY == -1 || Math.Abs( lastY - timeX ) > 10 )
				{
					lastY = timeX;
					lastX = azimuthY;
				}

				e.Graphics.DrawLine( Pens.Red, lastY, lastX, timeX, azimuthY );

				lastX = azimuthY;
				lastY = timeX;
			}

			// Reset so the elevation trace does not join onto the end of the azimuth trace.
			lastX = -1;
			lastY = -1;

			foreach ( GSVData gsv in gsvSat[prn] )
			{
				timeX = (int)( pictureBoxGSVAzEl.Width - ( DateTime.Now - gsv.Timestamp - offset ).TotalSeconds * zoom );
				// Maps 0 to 90 degrees onto bottom to top.
				int elevationY = pictureBoxGSVAzEl.Height - ( gsv.Elevation * pictureBoxGSVAzEl.Height / 90 );

				if ( lastY == -1 || Math.Abs( lastY - timeX ) > 10 )
				{
					lastY = timeX;
					lastX = elevationY;
				}

				e.Graphics.DrawLine( Pens.Blue, lastY, lastX, timeX, elevationY );

				lastX = elevationY;
				lastY = timeX;
			}

			lastX = -1;
			lastY = -1;

			foreach ( GSVData gsv in gsvSat[prn] )
			{
				timeX = (int)( pictureBoxGSVAzEl.Width - ( DateTime.Now - gsv.Timestamp - offset ).TotalSeconds * zoom );
				// Maps signal 0 to 100 onto bottom to top.
				int signalY = pictureBoxGSVAzEl.Height - ( gsv.Signal * pictureBoxGSVAzEl.Height / 100 );

				if ( lastY == -1 || Math.Abs( lastY - timeX ) > 10 )
				{
					lastY = timeX;
					lastX = signalY;
				}

				e.Graphics.DrawLine( Pens.DarkGreen, lastY, lastX, timeX, signalY );

				lastX = signalY;
				lastY = timeX;
			}

			// Axis labels for the three traces sit in three columns at the left edge.
			e.Graphics.DrawString( "90°", Font, Brushes.Blue, 0, 0 );
			e.Graphics.DrawString( "45°", Font, Brushes.Blue, 0, pictureBoxGSVAzEl.Height / 2 - Font.Height / 2 );
			e.Graphics.DrawString( "0°", Font, Brushes.Blue, 0, pictureBoxGSVAzEl.Height - Font.Height - 1 );
			e.Graphics.DrawString( "360°", Font, Brushes.Red, 30, 0 );
			e.Graphics.DrawString( "180°", Font, Brushes.Red, 30, pictureBoxGSVAzEl.Height / 2 - Font.Height / 2 );
			e.Graphics.DrawString( "0°", Font, Brushes.Red, 30, pictureBoxGSVAzEl.Height - Font.Height - 1 );
			e.Graphics.DrawString( "100", Font, Brushes.DarkGreen, 65, 0 );
			e.Graphics.DrawString( "50", Font, Brushes.DarkGreen, 65, pictureBoxGSVAzEl.Height / 2 - Font.Height / 2 );
			e.Graphics.DrawString( "0", Font, Brushes.DarkGreen, 65, pictureBoxGSVAzEl.Height - Font.Height - 1 );
		}

		/// <summary>
		/// Targets one gridline about every 100 pixels and rounds that span up to the next fixed
		/// step: at 16 seconds per pixel, 1600 s is about 26.7 minutes, which gives 30 minutes.
		/// </summary>
		private TimeSpan GetDivisionSize(double secondsPerPixel)
		{
			TimeSpan divisionSize = TimeSpan.FromSeconds(secondsPerPixel * 100);
			if ( divisionSize.TotalMinutes < 1 )
				divisionSize = TimeSpan.FromMinutes( 1 );
			else if ( divisionSize.TotalMinutes < 5 )
				divisionSize = TimeSpan.FromMinutes( 5 );
			else if ( divisionSize.TotalMinutes < 10 )
				divisionSize = TimeSpan.FromMinutes( 10 );
			else if ( divisionSize.TotalMinutes < 30 )
				divisionSize = TimeSpan.FromMinutes( 30 );
			else if ( divisionSize.TotalHours < 1 )
				divisionSize = TimeSpan.FromHours( 1 );
			else if ( divisionSize.TotalHours < 2 )
				divisionSize = TimeSpan.FromHours( 2 );
			else if ( divisionSize.TotalHours < 6 )
				divisionSize = TimeSpan.FromHours( 6 );
			else if ( divisionSize.TotalHours < 12 )
				divisionSize = TimeSpan.FromHours( 12 );
			else if ( divisionSize.TotalDays < 1 )
				divisionSize = TimeSpan.FromDays( 1 );
			else if ( divisionSize.TotalDays < 2 )
				divisionSize = TimeSpan.FromDays( 2 );
			else if ( divisionSize.TotalDays < 4 )
				divisionSize = TimeSpan.FromDays( 4 );
			else if ( divisionSize.TotalDays < 7 )
				divisionSize = TimeSpan.FromDays( 7 );
			else if ( divisionSize.TotalDays < 28 )
				divisionSize = TimeSpan.FromDays( 28 );
			else if ( divisionSize.TotalDays < 182 )
				divisionSize = TimeSpan.FromDays( 182 );
			else
				divisionSize = TimeSpan.FromDays( 365 );
			return divisionSize;
		}

		/// <summary>
		/// Labels a gridline with its date and time on two lines; divisionSize is not used.
		/// </summary>
		private string FormatTimespan( DateTime when, TimeSpan divisionSize )
		{
			return when.ToShortDateString() + "\r\n" + when.ToShortTimeString();
		}

		/// <summary>
		/// Returns how long before relativeToTime the latest division boundary at or before
		/// (relativeToTime - offset) lies, less one division.
		/// </summary>
		private TimeSpan RoundTime( TimeSpan offset, TimeSpan roundTo, DateTime relativeToTime )
		{
			// Ticks count from the start of year 1, so boundaries land on whole minutes, hours or
			// days for the step sizes GetDivisionSize returns.
			long ticks = ( relativeToTime - offset ).Ticks;
			long numberToRoundTo = roundTo.Ticks;

			// Subtracting the remainder rounds down to a boundary.
			long remainder = ticks % numberToRoundTo;
			ticks -= remainder;
			// Example with 30-minute divisions, R = 10:47 and offset 30 min: 10:17 rounds down to
			// 10:00, 47 min minus 30 gives 17 min, the age of the 10:30 gridline. With offset 60
			// min the result is 47 min, the 10:00 line.
			return ( relativeToTime - DateTime.FromBinary( ticks ) - roundTo );
		}

		/// <summary>
		/// UpdateGSV repaints the graph, so the new scale takes effect immediately.
		/// </summary>
		private void trackBarGSVTimeScale_Scroll(object sender, System.EventArgs e)
		{
			UpdateGSV();
		}

		/// <summary>
		/// Opens the link through the shell's default handler.
		/// </summary>
		private void linkLabelHome_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Process.Start( "http://www.CalteTra.example/" );
		}

		/// <summary>
		/// Opens the link through the shell's default handler.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Process.Start( "https://www.paypal.com/cgi-bin/webscr?cmd=_xclick&business=donate%40CalteTra%2eexample&item_name=CalteTra&amount=5%2e00&no_shipping=0&no_note=1&tax=0&currency_code=USD&lc=US&bn=PP%2dDonationsBF&charset=UTF%2d8" );
		}

		/// <summary>
		/// Opens the mail link through the shell's default handler.
		/// </summary>
		private void linkLabelSendEmail_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Process.Start( "mailto:info@CalteTra.example?subject=GPS%20Monitor" );
		}

		/// <summary>
		/// Points the embedded browser at a map page centred on the current decimal position.
		/// </summary>
		private void buttonRefreshMap_Click(object sender, EventArgs e)
		{
			// Parsed in the current culture, as DecimalLatLong wrote it, then formatted
			// invariantly so the query string uses '.' decimals.
			string longitude = decimal.Parse( rawLongitude ).ToString( CultureInfo.InvariantCulture );
			string latitude = decimal.Parse( rawLatitude ).ToString( CultureInfo.InvariantCulture );

			Uri uri = new Uri( "http://www.CalteTra.example/products/GPSMonitor/mapper.php?latitude=" + latitude + "&longitude=" + longitude + "&zoom=13" );
			webBrowser1.Url = uri;
		}

		/// <summary>
		/// Reloads the map on every tab change, whichever tab is selected.
		/// </summary>
		private void tabControlMessages_Selected(object sender, TabControlEventArgs e)
		{
			buttonRefreshMap_Click( null, EventArgs.Empty );
		}

		/// <summary>
		/// The paint handler reads the scroll bar position to find the time offset.
		/// </summary>
		private void hScrollBarGraph_Scroll(object sender, ScrollEventArgs e)
		{
			pictureBoxGSVAzEl.Invalidate();
		}

		/// <summary>
		/// Averages the stored GGA fixes, updates the summary labels, and plots each fix around the
		/// average, scaled so the larger of the latitude and longitude spans fills about the panel
		/// height.
		/// </summary>
		private void panelAverage_Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.Clear( SystemColors.ControlLight );

			if ( latLongList.Count == 0 )
				return;

			// Sentinels lie outside any degree value, so the first point sets both ends of each
			// range.
			double minLon = 999999;
			double maxLon = -999999;

			double minLat = 999999;
			double maxLat = -999999;

			Point3Double avg = new Point3Double( 0, 0, 0 );

			foreach ( Point3Double point in latLongList )
			{
				if ( point.X > maxLon )
					maxLon = point.X;
				if ( point.X < minLon )
					minLon = point.X;

				if ( point.Y > maxLat )
					maxLat = point.Y;
				if ( point.Y < minLat )
					minLat = point.Y;

				avg.X += point.X;
				avg.Y += point.Y;
				avg.Z += point.Z;
			}

			avg.X = avg.X / latLongList.Count;
			avg.Y = avg.Y / latLongList.Count;
			avg.Z = avg.Z / latLongList.Count;

			// Cluster map
			double scale = Math.Max( maxLon - minLon, maxLat - minLat);
			// A single point or identical points give zero span; a tiny scale avoids dividing by
			// zero.
			if ( scale == 0 )
				scale = 0.00001;

			labelAverageLatitude.Text = "Latitude Avg: " + avg.Y.ToString("N08") + "°";
			labelAverageLongitude.Text = "Longitude Avg: " + avg.X.ToString("N08") + "°";
			labelAverageElevation.Text = "Elevation Avg: " + avg.Z.ToString("N03") + " M";
			labelSamples.Text = "Samples: " + latLongList.Count.ToString();
			// The range labels show half the min-to-max span, not a standard deviation.
			labelMaxDeviationLatitude.Text = "Latitude Range: " + ((maxLat-minLat)/2).ToString("N08") + "°";
			labelMaxDeviationLongitude.Text = "Longitude Range: " + ((maxLon - minLon) / 2).ToString("N08") + "°";

			// A 20-pixel green cross marks the average at the panel centre.
			e.Graphics.DrawLine( Pens.Green, panelAverage.Width / 2 - 10, panelAverage.Height / 2, panelAverage.Width / 2 + 10, panelAverage.Height / 2 );
			e.Graphics.DrawLine( Pens.Green, panelAverage.Width / 2, panelAverage.Height / 2 - 10, panelAverage.Width / 2, panelAverage.Height / 2 + 10 );
			// Latitude is negated so north plots upward. Example: latitudes 40.000 and 40.001 with
			// equal longitudes average to 40.0005 with scale 0.001, giving offsets of ±0.5, half
			// the panel height above and below centre.
			foreach ( Point3Double point in latLongList )
				DrawMarker( e.Graphics, ( point.X - avg.X ) / scale, -( point.Y - avg.Y ) / scale );
		}

		/// <summary>
		/// Draws a 3-pixel plus at an offset from the panel centre. Both axes are multiplied by the
		/// height so degrees of latitude and longitude share one pixel scale.
		/// </summary>
		private void DrawMarker( Graphics graphics, double x, double y )
		{
			int screenX = (int)( panelAverage.Width / 2 + x * panelAverage.Height );
			int screenY = (int)( panelAverage.Height / 2 + y * panelAverage.Height );

			graphics.DrawLine( Pens.Black, new PointF( screenX, screenY - 1 ), new PointF( screenX, screenY + 1 ) );
			graphics.DrawLine( Pens.Black, new PointF( screenX - 1, screenY ), new PointF( screenX + 1, screenY ) );
		}

		/// <summary>
		/// Projects WGS-style decimal degrees onto a transverse Mercator grid and returns an
		/// eight-digit letter grid reference. No datum shift is applied, so the input degrees are
		/// used as they are.
		/// </summary>
		public string LatLongToOSGB( double latitudeDegrees, double longitudeDegrees )
		{
			double lat = DegreesToRadians( latitudeDegrees );
			double lon = DegreesToRadians( longitudeDegrees );
			double a = 6377563.396;
			double b = 6356256.91;
			double F0 = 0.9996012717;        // NatGrid scale factor on central meridian
			double lat0 = DegreesToRadians( 49 );
			double lon0 = DegreesToRadians( -2 );
			double N0 = -100000.0;
			double E0 = 400000.0;
			// e2 is the eccentricity squared of the ellipsoid with semi-axes a and b.
			double e2 = 1 - ( Math.Pow( b, 2 ) / Math.Pow( a, 2 ) );
			// n, n2 and n3 feed the series for the meridional arc M.
			double n = ( a - b ) / ( a + b ), n2 = n * n, n3 = n * n * n;
			double cosLat = Math.Cos( lat ), sinLat = Math.Sin( lat );
			double nu = a * F0 / Math.Sqrt( 1 - e2 * sinLat * sinLat );              // transverse radius of curvature
			double rho = a * F0 * ( 1 - e2 ) / Math.Pow( 1 - e2 * sinLat * sinLat, 1.5 );  // meridional radius of curvature
			double eta2 = nu / rho - 1;
			// Ma to Md are the terms of the series expansion of the distance along the meridian
			// from lat0 to lat.
			double Ma = ( 1 + n + ( 5.0 / 4 ) * n2 + ( 5.0 / 4 ) * n3 ) * ( lat - lat0 );
			double Mb = ( 3 * n + 3 * n * n + ( 21.0 / 8 ) * n3 ) * Math.Sin( lat - lat0 ) * Math.Cos( lat + lat0 );
			double Mc = ( ( 15.0 / 8 ) * n2 + ( 15.0 / 8 ) * n3 ) * Math.Sin( 2 * ( lat - lat0 ) ) * Math.Cos( 2 * ( lat + lat0 ) );
			double Md = ( 35.0 / 24 ) * n3 * Math.Sin( 3 * ( lat - lat0 ) ) * Math.Cos( 3 * ( lat + lat0 ) );
			double M = b * F0 * ( Ma - Mb + Mc - Md );              // meridional arc

			double cos3lat = cosLat * cosLat * cosLat;
			double cos5lat = cos3lat * cosLat * cosLat;
			double tan2lat = Math.Tan( lat ) * Math.Tan( lat );
			double tan4lat = tan2lat * tan2lat;

			double I = M + N0;
			double II = ( nu / 2 ) * sinLat * cosLat;
			double III = ( nu / 24 ) * sinLat * cos3lat * ( 5 - tan2lat + 9 * eta2 );
			double IIIA = ( nu / 720 ) * sinLat * cos5lat * ( 61 - 58 * tan2lat + tan4lat );
			double IV = nu * cosLat;
			double V = ( nu / 6 ) * cos3lat * ( nu / rho - tan2lat );
			double VI = ( nu / 120 ) * cos5lat * ( 5 - 18 * tan2lat + tan4lat + 14 * eta2 - 58 * tan2lat * eta2 );

			// dLon is the longitude difference from the central meridian in radians; its powers
			// multiply the coefficients above.
			double dLon = lon - lon0;
			double dLon2 = dLon * dLon, dLon3 = dLon2 * dLon, dLon4 = dLon3 * dLon, dLon5 = dLon4 * dLon, dLon6 = dLon5 * dLon;

			// North and east in meters, offset by the false origin values N0 and E0.
			double north = I + II * dLon2 + III * dLon4 + IIIA * dLon6;
			double east = E0 + IV * dLon + V * dLon3 + VI * dLon5;

			// 8 digits means four for easting and four for northing, a 10-meter resolution.
			return gridrefNumToLet( east, north, 8 );
		}

		/// <summary>
		/// Turns easting and northing in meters into two grid letters plus digits/2 digits for each
		/// axis. Example: e = 651409, n = 313177, digits 8 gives "TG 5140 1317".
		/// </summary>
		public string gridrefNumToLet( double e, double n, int digits )
		{

			// get the 100km-grid indices
			double e100k = Math.Floor( e / 100000 ), n100k = Math.Floor( n / 100000 );

			// Only 100 km squares with easting index 0 to 6 and northing index 0 to 12 are
			// accepted; anything else, including points far from the grid, returns the message.
			if ( e100k < 0 || e100k > 6 || n100k < 0 || n100k > 12 ) return "Not an OSGB location.";

			// translate those into numeric equivalents of the grid letters
			double l1 = ( 19 - n100k ) - ( 19 - n100k ) % 5 + Math.Floor( ( e100k + 10 ) / 5 );
			// In the example, e100k 6 and n100k 3 give l1 = 16 - 1 + 3 = 18 and l2 = 80 % 25 + 1 =
			// 6.
			double l2 = ( 19 - n100k ) * 5 % 25 + e100k % 5;

			// compensate for skipped 'I' and build grid letter-pairs
			if ( l1 > 7 ) l1++;
			// Letters past 'H' move up one so 'I' is never produced: 18 becomes 19, 'T', while 6
			// stays 'G'.
			if ( l2 > 7 ) l2++;
			// Adds each index to the code of 'A' to get the letter.
			char letPair1 = (char)(ushort)( l1 + "A"[0] ), letPair2 = (char)(ushort)( l2 + "A"[0] );

			// strip 100km-grid indices from easting & northing, and reduce precision
			e = Math.Floor( ( e % 100000 ) / Math.Pow( 10, 5 - digits / 2 ) );
			// Keeps the meters inside the 100 km square and drops the last 5 - digits/2 digits:
			// 13177 / 10 floors to 1317.
			n = Math.Floor( ( n % 100000 ) / Math.Pow( 10, 5 - digits / 2 ) );

			// The D format pads each number with zeros to digits/2 places.
			string gridref = letPair1.ToString() + letPair2.ToString() + " " + ((int)e).ToString( "D" + ( digits / 2 ).ToString() ) + " " + ( (int)n ).ToString( "D" + ( digits / 2 ).ToString() );

			return gridref;
		}

		/// <summary>
		/// Example: 180 degrees gives π.
		/// </summary>
		private double DegreesToRadians( double degrees )
		{
			return Math.PI * degrees / 180;
		}

		private void linkLabelOSGB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start( "http://www.movable-type.co.uk/scripts/latlong-gridref.html" );
		}

		/// <summary>
		/// Rebuilds the port at the chosen baud rate and runs the full port scan again with the
		/// same retries.
		/// </summary>
		private void buttonForceBaud_Click(object sender, EventArgs e)
		{
			baud = (int)numericUpDownBaud.Value;

			// The old port is closed first so the new SerialPort object can open the same device.
			serialPort.Close();
			// portName here only seeds the new object; ScanPorts replaces it with each port it
			// tries.
			serialPort = new SerialPort( portName, baud, Parity.None, 8, StopBits.One );

			// Blocks the UI while ports are probed, which is why the tab warns that the change can
			// take several seconds.
			ScanPorts();
			// Shows the raw NMEA tab with the probe log whether or not a GPS was found.
			tabControlMessages.SelectedIndex = 6;
			
		}

		/// <summary>
		/// The new limit is applied on the next GGA fix, when AddToLatLongList trims the list.
		/// </summary>
		private void numericUpDownHistoryCount_ValueChanged(object sender, EventArgs e)
		{
			latLongListMax = (int)numericUpDownHistoryCount.Value;
		}

		/// <summary>
		/// Writes the six summary label texts as shown at the last repaint, one per line, to the
		/// chosen file.
		/// </summary>
		private void buttonSavePosition_Click(object sender, EventArgs e)
		{
			if ( saveFileDialogPosition.ShowDialog() == DialogResult.OK )
			{
				StreamWriter file = new StreamWriter( saveFileDialogPosition.FileName );
				file.WriteLine( labelAverageLatitude.Text );
				file.WriteLine( labelAverageLongitude.Text );
				file.WriteLine( labelAverageElevation.Text );
				file.WriteLine( labelSamples.Text );
				file.WriteLine( labelMaxDeviationLatitude.Text );
				file.WriteLine( labelMaxDeviationLongitude.Text );
				file.Close();
			}
		}

		/// <summary>
		/// Writes the whole raw NMEA log, including port probe messages, to the chosen file; it
		/// shares its save dialog with the position export.
		/// </summary>
		private void SaveNMEA_Click(object sender, EventArgs e)
		{
			if ( saveFileDialogPosition.ShowDialog() == DialogResult.OK )
			{
				StreamWriter file = new StreamWriter( saveFileDialogPosition.FileName );
				file.Write( textBoxRawOutput.Text );
				file.Close();
			}
		}

#region generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a disposing call releases the designer's component container, which holds the
			// serial-read timer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.textBoxRawOutput = new System.Windows.Forms.TextBox();
			this.timerSerialRead = new System.Windows.Forms.Timer(this.components);
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxGLLLatitude = new System.Windows.Forms.TextBox();
			this.textBoxGLLLongitude = new System.Windows.Forms.TextBox();
			this.textBoxGLLTime = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.textBoxGLLValid = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxGSVCount = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.textBoxGSVElevation = new System.Windows.Forms.TextBox();
			this.textBoxGSVAzimuth = new System.Windows.Forms.TextBox();
			this.textBoxGSVStrength = new System.Windows.Forms.TextBox();
			this.textBoxRMCTime = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.textBoxRMCWarning = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.textBoxRMCLatitude = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.textBoxRMCLongitude = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.textBoxRMCKnots = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.textBoxRMCCourse = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.textBoxRMCDate = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.textBoxRMCVariance = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.textBoxGGAAltitude = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.textBoxGGAHorizontalDilution = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.textBoxGGASatelliteCount = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.textBoxGGAFixQuality = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.textBoxGGALatitude = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.textBoxGGALongitude = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.textBoxGGATime = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.textBoxGGAGeoidHeight = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.tabControlMessages = new System.Windows.Forms.TabControl();
			this.tabPageGSV = new System.Windows.Forms.TabPage();
			this.hScrollBarGraph = new System.Windows.Forms.HScrollBar();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.trackBarGSVTimeScale = new System.Windows.Forms.TrackBar();
			this.label1 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.textBoxLastUpdate = new System.Windows.Forms.TextBox();
			this.pictureBoxGSVAzEl = new System.Windows.Forms.PictureBox();
			this.comboBoxGSVSelect = new System.Windows.Forms.ComboBox();
			this.label28 = new System.Windows.Forms.Label();
			this.tabPageRMC = new System.Windows.Forms.TabPage();
			this.label29 = new System.Windows.Forms.Label();
			this.tabPageGGA = new System.Windows.Forms.TabPage();
			this.label30 = new System.Windows.Forms.Label();
			this.tabPageGGL = new System.Windows.Forms.TabPage();
			this.label31 = new System.Windows.Forms.Label();
			this.tabPageGSA = new System.Windows.Forms.TabPage();
			this.label38 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.textBoxGSA3DFix = new System.Windows.Forms.TextBox();
			this.textBoxGSAAutoSelect = new System.Windows.Forms.TextBox();
			this.textBoxGSAVDOP = new System.Windows.Forms.TextBox();
			this.textBoxGSAPRNList = new System.Windows.Forms.TextBox();
			this.textBoxGSAHDOP = new System.Windows.Forms.TextBox();
			this.textBoxGSAPDOP = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.tabPageOther = new System.Windows.Forms.TabPage();
			this.label39 = new System.Windows.Forms.Label();
			this.textBoxOther = new System.Windows.Forms.TextBox();
			this.tabPageNMEA = new System.Windows.Forms.TabPage();
			this.buttonSaveNMEA = new System.Windows.Forms.Button();
			this.labelNMEA = new System.Windows.Forms.Label();
			this.tabPageAbout = new System.Windows.Forms.TabPage();
			this.linkLabelOSGB = new System.Windows.Forms.LinkLabel();
			this.textBoxOSGB = new System.Windows.Forms.TextBox();
			this.buttonRefreshMap = new System.Windows.Forms.Button();
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.linkLabelSendEmail = new System.Windows.Forms.LinkLabel();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.linkLabelHome = new System.Windows.Forms.LinkLabel();
			this.tabPageAverage = new System.Windows.Forms.TabPage();
			this.panelAverage = new System.Windows.Forms.Panel();
			this.label42 = new System.Windows.Forms.Label();
			this.numericUpDownHistoryCount = new System.Windows.Forms.NumericUpDown();
			this.buttonSavePosition = new System.Windows.Forms.Button();
			this.labelAverageElevation = new System.Windows.Forms.Label();
			this.labelMaxDeviationLongitude = new System.Windows.Forms.Label();
			this.labelAverageLongitude = new System.Windows.Forms.Label();
			this.labelMaxDeviationLatitude = new System.Windows.Forms.Label();
			this.labelSamples = new System.Windows.Forms.Label();
			this.labelAverageLatitude = new System.Windows.Forms.Label();
			this.tabPageOverrides = new System.Windows.Forms.TabPage();
			this.label41 = new System.Windows.Forms.Label();
			this.numericUpDownBaud = new System.Windows.Forms.NumericUpDown();
			this.buttonForceBaud = new System.Windows.Forms.Button();
			this.label40 = new System.Windows.Forms.Label();
			this.saveFileDialogPosition = new System.Windows.Forms.SaveFileDialog();
			this.tabControlMessages.SuspendLayout();
			this.tabPageGSV.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarGSVTimeScale)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxGSVAzEl)).BeginInit();
			this.tabPageRMC.SuspendLayout();
			this.tabPageGGA.SuspendLayout();
			this.tabPageGGL.SuspendLayout();
			this.tabPageGSA.SuspendLayout();
			this.tabPageOther.SuspendLayout();
			this.tabPageNMEA.SuspendLayout();
			this.tabPageAbout.SuspendLayout();
			this.tabPageAverage.SuspendLayout();
			this.panelAverage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownHistoryCount)).BeginInit();
			this.tabPageOverrides.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBaud)).BeginInit();
			this.SuspendLayout();
			// 
			// textBoxRawOutput
			// 
			this.textBoxRawOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxRawOutput.Location = new System.Drawing.Point(4, 33);
			this.textBoxRawOutput.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxRawOutput.Multiline = true;
			this.textBoxRawOutput.Name = "textBoxRawOutput";
			this.textBoxRawOutput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxRawOutput.Size = new System.Drawing.Size(714, 380);
			this.textBoxRawOutput.TabIndex = 0;
			// 
			// timerSerialRead
			// 
			this.timerSerialRead.Interval = 200;
			this.timerSerialRead.Tick += new System.EventHandler(this.timerSerialRead_Tick);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(4, 29);
			this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(45, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Latitude";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(4, 52);
			this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(54, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "Longitude";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(2, 75);
			this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(59, 13);
			this.label5.TabIndex = 6;
			this.label5.Text = "Local Time";
			// 
			// textBoxGLLLatitude
			// 
			this.textBoxGLLLatitude.Location = new System.Drawing.Point(82, 27);
			this.textBoxGLLLatitude.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxGLLLatitude.Name = "textBoxGLLLatitude";
			this.textBoxGLLLatitude.ReadOnly = true;
			this.textBoxGLLLatitude.Size = new System.Drawing.Size(128, 20);
			this.textBoxGLLLatitude.TabIndex = 7;
			// 
			// textBoxGLLLongitude
			// 
			this.textBoxGLLLongitude.Location = new System.Drawing.Point(82, 50);
			this.textBoxGLLLongitude.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxGLLLongitude.Name = "textBoxGLLLongitude";
			this.textBoxGLLLongitude.ReadOnly = true;
			this.textBoxGLLLongitude.Size = new System.Drawing.Size(128, 20);
			this.textBoxGLLLongitude.TabIndex = 8;
			// 
			// textBoxGLLTime
			// 
			this.textBoxGLLTime.Location = new System.Drawing.Point(82, 72);
			this.textBoxGLLTime.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxGLLTime.Name = "textBoxGLLTime";
			this.textBoxGLLTime.ReadOnly = true;
			this.textBoxGLLTime.Size = new System.Drawing.Size(128, 20);
			this.textBoxGLLTime.TabIndex = 9;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(4, 98);
			this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(30, 13);
			this.label6.TabIndex = 10;
			this.label6.Text = "Valid";
			// 
			// textBoxGLLValid
			// 
			this.textBoxGLLValid.Location = new System.Drawing.Point(82, 95);
			this.textBoxGLLValid.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxGLLValid.Name = "textBoxGLLValid";
			this.textBoxGLLValid.ReadOnly = true;
			this.textBoxGLLValid.Size = new System.Drawing.Size(128, 20);
			this.textBoxGLLValid.TabIndex = 11;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(4, 29);
			this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Count";
			// 
			// textBoxGSVCount
			// 
			this.textBoxGSVCount.Location = new System.Drawing.Point(82, 27);
			this.textBoxGSVCount.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxGSVCount.Name = "textBoxGSVCount";
			this.textBoxGSVCount.ReadOnly = true;
			this.textBoxGSVCount.Size = new System.Drawing.Size(128, 20);
			this.textBoxGSVCount.TabIndex = 1;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(4, 51);
			this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(30, 13);
			this.label7.TabIndex = 2;
			this.label7.Text = "PRN";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.ForeColor = System.Drawing.Color.Red;
			this.label9.Location = new System.Drawing.Point(4, 42);
			this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(44, 13);
			this.label9.TabIndex = 5;
			this.label9.Text = "Azimuth";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.ForeColor = System.Drawing.Color.Blue;
			this.label10.Location = new System.Drawing.Point(4, 20);
			this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(51, 13);
			this.label10.TabIndex = 6;
			this.label10.Text = "Elevation";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.ForeColor = System.Drawing.Color.DarkGreen;
			this.label11.Location = new System.Drawing.Point(4, 65);
			this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(47, 13);
			this.label11.TabIndex = 7;
			this.label11.Text = "Strength";
			// 
			// textBoxGSVElevation
			// 
			this.textBoxGSVElevation.Location = new System.Drawing.Point(82, 17);
			this.textBoxGSVElevation.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxGSVElevation.Name = "textBoxGSVElevation";
			this.textBoxGSVElevation.ReadOnly = true;
			this.textBoxGSVElevation.Size = new System.Drawing.Size(128, 20);
			this.textBoxGSVElevation.TabIndex = 9;
			// 
			// textBoxGSVAzimuth
			// 
			this.textBoxGSVAzimuth.Location = new System.Drawing.Point(82, 40);
			this.textBoxGSVAzimuth.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxGSVAzimuth.Name = "textBoxGSVAzimuth";
			this.textBoxGSVAzimuth.ReadOnly = true;
			this.textBoxGSVAzimuth.Size = new System.Drawing.Size(128, 20);
			this.textBoxGSVAzimuth.TabIndex = 10;
			// 
			// textBoxGSVStrength
			// 
			this.textBoxGSVStrength.Location = new System.Drawing.Point(82, 63);
			this.textBoxGSVStrength.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxGSVStrength.Name = "textBoxGSVStrength";
			this.textBoxGSVStrength.ReadOnly = true;
			this.textBoxGSVStrength.Size = new System.Drawing.Size(128, 20);
			this.textBoxGSVStrength.TabIndex = 11;
			// 
			// textBoxRMCTime
			// 
			this.textBoxRMCTime.Location = new System.Drawing.Point(82, 27);
			this.textBoxRMCTime.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxRMCTime.Name = "textBoxRMCTime";
			this.textBoxRMCTime.ReadOnly = true;
			this.textBoxRMCTime.Size = new System.Drawing.Size(128, 20);
			this.textBoxRMCTime.TabIndex = 11;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(4, 29);
			this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(59, 13);
			this.label12.TabIndex = 10;
			this.label12.Text = "Local Time";
			// 
			// textBoxRMCWarning
			// 
			this.textBoxRMCWarning.Location = new System.Drawing.Point(82, 50);
			this.textBoxRMCWarning.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxRMCWarning.Name = "textBoxRMCWarning";
			this.textBoxRMCWarning.ReadOnly = true;
			this.textBoxRMCWarning.Size = new System.Drawing.Size(128, 20);
			this.textBoxRMCWarning.TabIndex = 13;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(4, 52);
			this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(47, 13);
			this.label13.TabIndex = 12;
			this.label13.Text = "Warning";
			// 
			// textBoxRMCLatitude
			// 
			this.textBoxRMCLatitude.Location = new System.Drawing.Point(82, 72);
			this.textBoxRMCLatitude.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxRMCLatitude.Name = "textBoxRMCLatitude";
			this.textBoxRMCLatitude.ReadOnly = true;
			this.textBoxRMCLatitude.Size = new System.Drawing.Size(128, 20);
			this.textBoxRMCLatitude.TabIndex = 16;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(4, 75);
			this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(45, 13);
			this.label14.TabIndex = 14;
			this.label14.Text = "Latitude";
			// 
			// textBoxRMCLongitude
			// 
			this.textBoxRMCLongitude.Location = new System.Drawing.Point(82, 95);
			this.textBoxRMCLongitude.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxRMCLongitude.Name = "textBoxRMCLongitude";
			this.textBoxRMCLongitude.ReadOnly = true;
			this.textBoxRMCLongitude.Size = new System.Drawing.Size(128, 20);
			this.textBoxRMCLongitude.TabIndex = 17;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(4, 98);
			this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(54, 13);
			this.label15.TabIndex = 15;
			this.label15.Text = "Longitude";
			// 
			// textBoxRMCKnots
			// 
			this.textBoxRMCKnots.Location = new System.Drawing.Point(82, 118);
			this.textBoxRMCKnots.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxRMCKnots.Name = "textBoxRMCKnots";
			this.textBoxRMCKnots.ReadOnly = true;
			this.textBoxRMCKnots.Size = new System.Drawing.Size(128, 20);
			this.textBoxRMCKnots.TabIndex = 19;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(4, 120);
			this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(34, 13);
			this.label16.TabIndex = 18;
			this.label16.Text = "Knots";
			// 
			// textBoxRMCCourse
			// 
			this.textBoxRMCCourse.Location = new System.Drawing.Point(82, 141);
			this.textBoxRMCCourse.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxRMCCourse.Name = "textBoxRMCCourse";
			this.textBoxRMCCourse.ReadOnly = true;
			this.textBoxRMCCourse.Size = new System.Drawing.Size(128, 20);
			this.textBoxRMCCourse.TabIndex = 21;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(4, 143);
			this.label17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(40, 13);
			this.label17.TabIndex = 20;
			this.label17.Text = "Course";
			// 
			// textBoxRMCDate
			// 
			this.textBoxRMCDate.Location = new System.Drawing.Point(82, 163);
			this.textBoxRMCDate.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxRMCDate.Name = "textBoxRMCDate";
			this.textBoxRMCDate.ReadOnly = true;
			this.textBoxRMCDate.Size = new System.Drawing.Size(128, 20);
			this.textBoxRMCDate.TabIndex = 23;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(4, 166);
			this.label18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(59, 13);
			this.label18.TabIndex = 22;
			this.label18.Text = "Local Date";
			// 
			// textBoxRMCVariance
			// 
			this.textBoxRMCVariance.Location = new System.Drawing.Point(82, 186);
			this.textBoxRMCVariance.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxRMCVariance.Name = "textBoxRMCVariance";
			this.textBoxRMCVariance.ReadOnly = true;
			this.textBoxRMCVariance.Size = new System.Drawing.Size(128, 20);
			this.textBoxRMCVariance.TabIndex = 25;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(4, 188);
			this.label19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(73, 13);
			this.label19.TabIndex = 24;
			this.label19.Text = "Mag Variance";
			// 
			// textBoxGGAAltitude
			// 
			this.textBoxGGAAltitude.Location = new System.Drawing.Point(82, 163);
			this.textBoxGGAAltitude.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxGGAAltitude.Name = "textBoxGGAAltitude";
			this.textBoxGGAAltitude.ReadOnly = true;
			this.textBoxGGAAltitude.Size = new System.Drawing.Size(128, 20);
			this.textBoxGGAAltitude.TabIndex = 25;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(4, 166);
			this.label20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(42, 13);
			this.label20.TabIndex = 24;
			this.label20.Text = "Altitude";
			// 
			// textBoxGGAHorizontalDilution
			// 
			this.textBoxGGAHorizontalDilution.Location = new System.Drawing.Point(82, 141);
			this.textBoxGGAHorizontalDilution.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxGGAHorizontalDilution.Name = "textBoxGGAHorizontalDilution";
			this.textBoxGGAHorizontalDilution.ReadOnly = true;
			this.textBoxGGAHorizontalDilution.Size = new System.Drawing.Size(128, 20);
			this.textBoxGGAHorizontalDilution.TabIndex = 23;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(4, 143);
			this.label21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(69, 13);
			this.label21.TabIndex = 22;
			this.label21.Text = "Horiz Dilution";
			// 
			// textBoxGGASatelliteCount
			// 
			this.textBoxGGASatelliteCount.Location = new System.Drawing.Point(82, 118);
			this.textBoxGGASatelliteCount.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxGGASatelliteCount.Name = "textBoxGGASatelliteCount";
			this.textBoxGGASatelliteCount.ReadOnly = true;
			this.textBoxGGASatelliteCount.Size = new System.Drawing.Size(128, 20);
			this.textBoxGGASatelliteCount.TabIndex = 21;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(4, 120);
			this.label22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(54, 13);
			this.label22.TabIndex = 20;
			this.label22.Text = "Sat Count";
			// 
			// textBoxGGAFixQuality
			// 
			this.textBoxGGAFixQuality.Location = new System.Drawing.Point(82, 95);
			this.textBoxGGAFixQuality.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxGGAFixQuality.Name = "textBoxGGAFixQuality";
			this.textBoxGGAFixQuality.ReadOnly = true;
			this.textBoxGGAFixQuality.Size = new System.Drawing.Size(128, 20);
			this.textBoxGGAFixQuality.TabIndex = 19;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(4, 98);
			this.label23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(55, 13);
			this.label23.TabIndex = 18;
			this.label23.Text = "Fix Quality";
			// 
			// textBoxGGALatitude
			// 
			this.textBoxGGALatitude.Location = new System.Drawing.Point(82, 50);
			this.textBoxGGALatitude.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxGGALatitude.Name = "textBoxGGALatitude";
			this.textBoxGGALatitude.ReadOnly = true;
			this.textBoxGGALatitude.Size = new System.Drawing.Size(128, 20);
			this.textBoxGGALatitude.TabIndex = 16;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(4, 52);
			this.label24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(45, 13);
			this.label24.TabIndex = 14;
			this.label24.Text = "Latitude";
			// 
			// textBoxGGALongitude
			// 
			this.textBoxGGALongitude.Location = new System.Drawing.Point(82, 72);
			this.textBoxGGALongitude.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxGGALongitude.Name = "textBoxGGALongitude";
			this.textBoxGGALongitude.ReadOnly = true;
			this.textBoxGGALongitude.Size = new System.Drawing.Size(128, 20);
			this.textBoxGGALongitude.TabIndex = 17;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(4, 75);
			this.label25.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(54, 13);
			this.label25.TabIndex = 15;
			this.label25.Text = "Longitude";
			// 
			// textBoxGGATime
			// 
			this.textBoxGGATime.Location = new System.Drawing.Point(82, 27);
			this.textBoxGGATime.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxGGATime.Name = "textBoxGGATime";
			this.textBoxGGATime.ReadOnly = true;
			this.textBoxGGATime.Size = new System.Drawing.Size(128, 20);
			this.textBoxGGATime.TabIndex = 11;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(4, 29);
			this.label27.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(59, 13);
			this.label27.TabIndex = 10;
			this.label27.Text = "Local Time";
			// 
			// textBoxGGAGeoidHeight
			// 
			this.textBoxGGAGeoidHeight.Location = new System.Drawing.Point(82, 186);
			this.textBoxGGAGeoidHeight.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxGGAGeoidHeight.Name = "textBoxGGAGeoidHeight";
			this.textBoxGGAGeoidHeight.ReadOnly = true;
			this.textBoxGGAGeoidHeight.Size = new System.Drawing.Size(128, 20);
			this.textBoxGGAGeoidHeight.TabIndex = 27;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(4, 188);
			this.label26.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(69, 13);
			this.label26.TabIndex = 26;
			this.label26.Text = "Geoid Height";
			// 
			// tabControlMessages
			// 
			this.tabControlMessages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControlMessages.Controls.Add(this.tabPageGSV);
			this.tabControlMessages.Controls.Add(this.tabPageRMC);
			this.tabControlMessages.Controls.Add(this.tabPageGGA);
			this.tabControlMessages.Controls.Add(this.tabPageGGL);
			this.tabControlMessages.Controls.Add(this.tabPageGSA);
			this.tabControlMessages.Controls.Add(this.tabPageOther);
			this.tabControlMessages.Controls.Add(this.tabPageNMEA);
			this.tabControlMessages.Controls.Add(this.tabPageAbout);
			this.tabControlMessages.Controls.Add(this.tabPageAverage);
			this.tabControlMessages.Controls.Add(this.tabPageOverrides);
			this.tabControlMessages.Location = new System.Drawing.Point(9, 10);
			this.tabControlMessages.Margin = new System.Windows.Forms.Padding(2);
			this.tabControlMessages.Name = "tabControlMessages";
			this.tabControlMessages.SelectedIndex = 0;
			this.tabControlMessages.Size = new System.Drawing.Size(730, 443);
			this.tabControlMessages.TabIndex = 14;
			this.tabControlMessages.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlMessages_Selected);
			// 
			// tabPageGSV
			// 
			this.tabPageGSV.Controls.Add(this.hScrollBarGraph);
			this.tabPageGSV.Controls.Add(this.groupBox1);
			this.tabPageGSV.Controls.Add(this.pictureBoxGSVAzEl);
			this.tabPageGSV.Controls.Add(this.comboBoxGSVSelect);
			this.tabPageGSV.Controls.Add(this.label28);
			this.tabPageGSV.Controls.Add(this.label2);
			this.tabPageGSV.Controls.Add(this.textBoxGSVCount);
			this.tabPageGSV.Controls.Add(this.label7);
			this.tabPageGSV.Location = new System.Drawing.Point(4, 22);
			this.tabPageGSV.Margin = new System.Windows.Forms.Padding(2);
			this.tabPageGSV.Name = "tabPageGSV";
			this.tabPageGSV.Padding = new System.Windows.Forms.Padding(2);
			this.tabPageGSV.Size = new System.Drawing.Size(722, 417);
			this.tabPageGSV.TabIndex = 0;
			this.tabPageGSV.Text = "GSV";
			this.tabPageGSV.UseVisualStyleBackColor = true;
			// 
			// hScrollBarGraph
			// 
			this.hScrollBarGraph.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.hScrollBarGraph.LargeChange = 500;
			this.hScrollBarGraph.Location = new System.Drawing.Point(224, 398);
			this.hScrollBarGraph.Maximum = 10000;
			this.hScrollBarGraph.Name = "hScrollBarGraph";
			this.hScrollBarGraph.Size = new System.Drawing.Size(496, 17);
			this.hScrollBarGraph.TabIndex = 20;
			this.hScrollBarGraph.Value = 900;
			this.hScrollBarGraph.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarGraph_Scroll);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.trackBarGSVTimeScale);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.textBoxLastUpdate);
			this.groupBox1.Controls.Add(this.textBoxGSVStrength);
			this.groupBox1.Controls.Add(this.textBoxGSVAzimuth);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.textBoxGSVElevation);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Location = new System.Drawing.Point(4, 73);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox1.Size = new System.Drawing.Size(214, 171);
			this.groupBox1.TabIndex = 19;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Satellite Data for Selected PRN";
			// 
			// trackBarGSVTimeScale
			// 
			this.trackBarGSVTimeScale.Location = new System.Drawing.Point(82, 117);
			this.trackBarGSVTimeScale.Margin = new System.Windows.Forms.Padding(2);
			this.trackBarGSVTimeScale.Maximum = 1000;
			this.trackBarGSVTimeScale.Minimum = 2;
			this.trackBarGSVTimeScale.Name = "trackBarGSVTimeScale";
			this.trackBarGSVTimeScale.Size = new System.Drawing.Size(128, 45);
			this.trackBarGSVTimeScale.TabIndex = 17;
			this.trackBarGSVTimeScale.Value = 250;
			this.trackBarGSVTimeScale.Scroll += new System.EventHandler(this.trackBarGSVTimeScale_Scroll);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(4, 97);
			this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 13);
			this.label1.TabIndex = 16;
			this.label1.Text = "Last Update";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(4, 124);
			this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(60, 13);
			this.label8.TabIndex = 18;
			this.label8.Text = "Time Scale";
			// 
			// textBoxLastUpdate
			// 
			this.textBoxLastUpdate.Location = new System.Drawing.Point(82, 94);
			this.textBoxLastUpdate.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxLastUpdate.Name = "textBoxLastUpdate";
			this.textBoxLastUpdate.ReadOnly = true;
			this.textBoxLastUpdate.Size = new System.Drawing.Size(128, 20);
			this.textBoxLastUpdate.TabIndex = 15;
			// 
			// pictureBoxGSVAzEl
			// 
			this.pictureBoxGSVAzEl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBoxGSVAzEl.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pictureBoxGSVAzEl.Location = new System.Drawing.Point(224, 5);
			this.pictureBoxGSVAzEl.Margin = new System.Windows.Forms.Padding(2);
			this.pictureBoxGSVAzEl.Name = "pictureBoxGSVAzEl";
			this.pictureBoxGSVAzEl.Size = new System.Drawing.Size(496, 391);
			this.pictureBoxGSVAzEl.TabIndex = 14;
			this.pictureBoxGSVAzEl.TabStop = false;
			this.pictureBoxGSVAzEl.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxGSVAzEl_Paint);
			// 
			// comboBoxGSVSelect
			// 
			this.comboBoxGSVSelect.FormattingEnabled = true;
			this.comboBoxGSVSelect.Location = new System.Drawing.Point(82, 49);
			this.comboBoxGSVSelect.Margin = new System.Windows.Forms.Padding(2);
			this.comboBoxGSVSelect.Name = "comboBoxGSVSelect";
			this.comboBoxGSVSelect.Size = new System.Drawing.Size(128, 21);
			this.comboBoxGSVSelect.Sorted = true;
			this.comboBoxGSVSelect.TabIndex = 13;
			this.comboBoxGSVSelect.SelectedIndexChanged += new System.EventHandler(this.comboBoxGSVSelect_SelectedIndexChanged);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(4, 2);
			this.label28.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(86, 13);
			this.label28.TabIndex = 12;
			this.label28.Text = "Satellites in View";
			// 
			// tabPageRMC
			// 
			this.tabPageRMC.Controls.Add(this.label29);
			this.tabPageRMC.Controls.Add(this.textBoxRMCVariance);
			this.tabPageRMC.Controls.Add(this.textBoxRMCTime);
			this.tabPageRMC.Controls.Add(this.label19);
			this.tabPageRMC.Controls.Add(this.label12);
			this.tabPageRMC.Controls.Add(this.textBoxRMCDate);
			this.tabPageRMC.Controls.Add(this.label13);
			this.tabPageRMC.Controls.Add(this.label18);
			this.tabPageRMC.Controls.Add(this.textBoxRMCWarning);
			this.tabPageRMC.Controls.Add(this.textBoxRMCCourse);
			this.tabPageRMC.Controls.Add(this.label15);
			this.tabPageRMC.Controls.Add(this.label17);
			this.tabPageRMC.Controls.Add(this.textBoxRMCLongitude);
			this.tabPageRMC.Controls.Add(this.textBoxRMCKnots);
			this.tabPageRMC.Controls.Add(this.label14);
			this.tabPageRMC.Controls.Add(this.label16);
			this.tabPageRMC.Controls.Add(this.textBoxRMCLatitude);
			this.tabPageRMC.Location = new System.Drawing.Point(4, 22);
			this.tabPageRMC.Margin = new System.Windows.Forms.Padding(2);
			this.tabPageRMC.Name = "tabPageRMC";
			this.tabPageRMC.Padding = new System.Windows.Forms.Padding(2);
			this.tabPageRMC.Size = new System.Drawing.Size(722, 417);
			this.tabPageRMC.TabIndex = 1;
			this.tabPageRMC.Text = "RMC";
			this.tabPageRMC.UseVisualStyleBackColor = true;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(4, 2);
			this.label29.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(252, 13);
			this.label29.TabIndex = 26;
			this.label29.Text = "Recommended Minimum Specific GPS/Transit Data";
			// 
			// tabPageGGA
			// 
			this.tabPageGGA.Controls.Add(this.label30);
			this.tabPageGGA.Controls.Add(this.textBoxGGAGeoidHeight);
			this.tabPageGGA.Controls.Add(this.textBoxGGALatitude);
			this.tabPageGGA.Controls.Add(this.label26);
			this.tabPageGGA.Controls.Add(this.label27);
			this.tabPageGGA.Controls.Add(this.textBoxGGAAltitude);
			this.tabPageGGA.Controls.Add(this.textBoxGGATime);
			this.tabPageGGA.Controls.Add(this.label20);
			this.tabPageGGA.Controls.Add(this.label25);
			this.tabPageGGA.Controls.Add(this.textBoxGGAHorizontalDilution);
			this.tabPageGGA.Controls.Add(this.textBoxGGALongitude);
			this.tabPageGGA.Controls.Add(this.label21);
			this.tabPageGGA.Controls.Add(this.label24);
			this.tabPageGGA.Controls.Add(this.textBoxGGASatelliteCount);
			this.tabPageGGA.Controls.Add(this.label23);
			this.tabPageGGA.Controls.Add(this.label22);
			this.tabPageGGA.Controls.Add(this.textBoxGGAFixQuality);
			this.tabPageGGA.Location = new System.Drawing.Point(4, 22);
			this.tabPageGGA.Margin = new System.Windows.Forms.Padding(2);
			this.tabPageGGA.Name = "tabPageGGA";
			this.tabPageGGA.Padding = new System.Windows.Forms.Padding(2);
			this.tabPageGGA.Size = new System.Drawing.Size(722, 417);
			this.tabPageGGA.TabIndex = 2;
			this.tabPageGGA.Text = "GGA";
			this.tabPageGGA.UseVisualStyleBackColor = true;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(4, 2);
			this.label30.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(170, 13);
			this.label30.TabIndex = 28;
			this.label30.Text = "Global Positioning System Fix Data";
			// 
			// tabPageGGL
			// 
			this.tabPageGGL.Controls.Add(this.label31);
			this.tabPageGGL.Controls.Add(this.label6);
			this.tabPageGGL.Controls.Add(this.textBoxGLLValid);
			this.tabPageGGL.Controls.Add(this.label5);
			this.tabPageGGL.Controls.Add(this.textBoxGLLLatitude);
			this.tabPageGGL.Controls.Add(this.label4);
			this.tabPageGGL.Controls.Add(this.textBoxGLLLongitude);
			this.tabPageGGL.Controls.Add(this.textBoxGLLTime);
			this.tabPageGGL.Controls.Add(this.label3);
			this.tabPageGGL.Location = new System.Drawing.Point(4, 22);
			this.tabPageGGL.Margin = new System.Windows.Forms.Padding(2);
			this.tabPageGGL.Name = "tabPageGGL";
			this.tabPageGGL.Padding = new System.Windows.Forms.Padding(2);
			this.tabPageGGL.Size = new System.Drawing.Size(722, 417);
			this.tabPageGGL.TabIndex = 3;
			this.tabPageGGL.Text = "GLL";
			this.tabPageGGL.UseVisualStyleBackColor = true;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(4, 2);
			this.label31.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(217, 13);
			this.label31.TabIndex = 12;
			this.label31.Text = "Geographic Position, Latitude and Longitude";
			// 
			// tabPageGSA
			// 
			this.tabPageGSA.Controls.Add(this.label38);
			this.tabPageGSA.Controls.Add(this.label37);
			this.tabPageGSA.Controls.Add(this.label36);
			this.tabPageGSA.Controls.Add(this.label35);
			this.tabPageGSA.Controls.Add(this.label34);
			this.tabPageGSA.Controls.Add(this.label33);
			this.tabPageGSA.Controls.Add(this.textBoxGSA3DFix);
			this.tabPageGSA.Controls.Add(this.textBoxGSAAutoSelect);
			this.tabPageGSA.Controls.Add(this.textBoxGSAVDOP);
			this.tabPageGSA.Controls.Add(this.textBoxGSAPRNList);
			this.tabPageGSA.Controls.Add(this.textBoxGSAHDOP);
			this.tabPageGSA.Controls.Add(this.textBoxGSAPDOP);
			this.tabPageGSA.Controls.Add(this.label32);
			this.tabPageGSA.Location = new System.Drawing.Point(4, 22);
			this.tabPageGSA.Margin = new System.Windows.Forms.Padding(2);
			this.tabPageGSA.Name = "tabPageGSA";
			this.tabPageGSA.Padding = new System.Windows.Forms.Padding(2);
			this.tabPageGSA.Size = new System.Drawing.Size(722, 417);
			this.tabPageGSA.TabIndex = 4;
			this.tabPageGSA.Text = "GSA";
			this.tabPageGSA.UseVisualStyleBackColor = true;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(4, 143);
			this.label38.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(52, 13);
			this.label38.TabIndex = 35;
			this.label38.Text = "Vert DOP";
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(4, 120);
			this.label37.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(57, 13);
			this.label37.TabIndex = 34;
			this.label37.Text = "Horiz DOP";
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(4, 98);
			this.label36.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(76, 13);
			this.label36.TabIndex = 33;
			this.label36.Text = "Precision DOP";
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(4, 75);
			this.label35.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(65, 13);
			this.label35.TabIndex = 32;
			this.label35.Text = "PRN Fix List";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(4, 52);
			this.label34.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(37, 13);
			this.label34.TabIndex = 31;
			this.label34.Text = "3D Fix";
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(4, 29);
			this.label33.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(75, 13);
			this.label33.TabIndex = 30;
			this.label33.Text = "Auto / Manual";
			// 
			// textBoxGSA3DFix
			// 
			this.textBoxGSA3DFix.Location = new System.Drawing.Point(82, 50);
			this.textBoxGSA3DFix.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxGSA3DFix.Name = "textBoxGSA3DFix";
			this.textBoxGSA3DFix.ReadOnly = true;
			this.textBoxGSA3DFix.Size = new System.Drawing.Size(128, 20);
			this.textBoxGSA3DFix.TabIndex = 25;
			// 
			// textBoxGSAAutoSelect
			// 
			this.textBoxGSAAutoSelect.Location = new System.Drawing.Point(82, 27);
			this.textBoxGSAAutoSelect.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxGSAAutoSelect.Name = "textBoxGSAAutoSelect";
			this.textBoxGSAAutoSelect.ReadOnly = true;
			this.textBoxGSAAutoSelect.Size = new System.Drawing.Size(128, 20);
			this.textBoxGSAAutoSelect.TabIndex = 24;
			// 
			// textBoxGSAVDOP
			// 
			this.textBoxGSAVDOP.Location = new System.Drawing.Point(82, 141);
			this.textBoxGSAVDOP.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxGSAVDOP.Name = "textBoxGSAVDOP";
			this.textBoxGSAVDOP.ReadOnly = true;
			this.textBoxGSAVDOP.Size = new System.Drawing.Size(128, 20);
			this.textBoxGSAVDOP.TabIndex = 29;
			// 
			// textBoxGSAPRNList
			// 
			this.textBoxGSAPRNList.Location = new System.Drawing.Point(82, 72);
			this.textBoxGSAPRNList.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxGSAPRNList.Name = "textBoxGSAPRNList";
			this.textBoxGSAPRNList.ReadOnly = true;
			this.textBoxGSAPRNList.Size = new System.Drawing.Size(128, 20);
			this.textBoxGSAPRNList.TabIndex = 26;
			// 
			// textBoxGSAHDOP
			// 
			this.textBoxGSAHDOP.Location = new System.Drawing.Point(82, 118);
			this.textBoxGSAHDOP.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxGSAHDOP.Name = "textBoxGSAHDOP";
			this.textBoxGSAHDOP.ReadOnly = true;
			this.textBoxGSAHDOP.Size = new System.Drawing.Size(128, 20);
			this.textBoxGSAHDOP.TabIndex = 28;
			// 
			// textBoxGSAPDOP
			// 
			this.textBoxGSAPDOP.Location = new System.Drawing.Point(82, 95);
			this.textBoxGSAPDOP.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxGSAPDOP.Name = "textBoxGSAPDOP";
			this.textBoxGSAPDOP.ReadOnly = true;
			this.textBoxGSAPDOP.Size = new System.Drawing.Size(128, 20);
			this.textBoxGSAPDOP.TabIndex = 27;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(4, 2);
			this.label32.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(256, 13);
			this.label32.TabIndex = 0;
			this.label32.Text = "GPS Dilution of Precision (DOP) and Active Satellites";
			// 
			// tabPageOther
			// 
			this.tabPageOther.Controls.Add(this.label39);
			this.tabPageOther.Controls.Add(this.textBoxOther);
			this.tabPageOther.Location = new System.Drawing.Point(4, 22);
			this.tabPageOther.Margin = new System.Windows.Forms.Padding(2);
			this.tabPageOther.Name = "tabPageOther";
			this.tabPageOther.Padding = new System.Windows.Forms.Padding(2);
			this.tabPageOther.Size = new System.Drawing.Size(722, 417);
			this.tabPageOther.TabIndex = 7;
			this.tabPageOther.Text = "Other";
			this.tabPageOther.UseVisualStyleBackColor = true;
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(4, 2);
			this.label39.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(346, 13);
			this.label39.TabIndex = 2;
			this.label39.Text = "These message types have been received but are not being processed.";
			// 
			// textBoxOther
			// 
			this.textBoxOther.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxOther.Location = new System.Drawing.Point(4, 19);
			this.textBoxOther.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxOther.Multiline = true;
			this.textBoxOther.Name = "textBoxOther";
			this.textBoxOther.ReadOnly = true;
			this.textBoxOther.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxOther.Size = new System.Drawing.Size(714, 394);
			this.textBoxOther.TabIndex = 1;
			// 
			// tabPageNMEA
			// 
			this.tabPageNMEA.Controls.Add(this.buttonSaveNMEA);
			this.tabPageNMEA.Controls.Add(this.labelNMEA);
			this.tabPageNMEA.Controls.Add(this.textBoxRawOutput);
			this.tabPageNMEA.Location = new System.Drawing.Point(4, 22);
			this.tabPageNMEA.Margin = new System.Windows.Forms.Padding(2);
			this.tabPageNMEA.Name = "tabPageNMEA";
			this.tabPageNMEA.Padding = new System.Windows.Forms.Padding(2);
			this.tabPageNMEA.Size = new System.Drawing.Size(722, 417);
			this.tabPageNMEA.TabIndex = 5;
			this.tabPageNMEA.Text = "NMEA Data";
			this.tabPageNMEA.UseVisualStyleBackColor = true;
			// 
			// buttonSaveNMEA
			// 
			this.buttonSaveNMEA.Location = new System.Drawing.Point(644, 5);
			this.buttonSaveNMEA.Name = "buttonSaveNMEA";
			this.buttonSaveNMEA.Size = new System.Drawing.Size(75, 23);
			this.buttonSaveNMEA.TabIndex = 2;
			this.buttonSaveNMEA.Text = "Save Data";
			this.buttonSaveNMEA.UseVisualStyleBackColor = true;
			this.buttonSaveNMEA.Click += new System.EventHandler(this.SaveNMEA_Click);
			// 
			// labelNMEA
			// 
			this.labelNMEA.AutoSize = true;
			this.labelNMEA.Location = new System.Drawing.Point(4, 2);
			this.labelNMEA.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelNMEA.Name = "labelNMEA";
			this.labelNMEA.Size = new System.Drawing.Size(245, 13);
			this.labelNMEA.TabIndex = 1;
			this.labelNMEA.Text = "Raw data stream from the GPS at 4800 baud, 8N1";
			// 
			// tabPageAbout
			// 
			this.tabPageAbout.Controls.Add(this.linkLabelOSGB);
			this.tabPageAbout.Controls.Add(this.textBoxOSGB);
			this.tabPageAbout.Controls.Add(this.buttonRefreshMap);
			this.tabPageAbout.Controls.Add(this.webBrowser1);
			this.tabPageAbout.Controls.Add(this.linkLabelSendEmail);
			this.tabPageAbout.Controls.Add(this.linkLabel1);
			this.tabPageAbout.Controls.Add(this.linkLabelHome);
			this.tabPageAbout.Location = new System.Drawing.Point(4, 22);
			this.tabPageAbout.Margin = new System.Windows.Forms.Padding(2);
			this.tabPageAbout.Name = "tabPageAbout";
			this.tabPageAbout.Padding = new System.Windows.Forms.Padding(2);
			this.tabPageAbout.Size = new System.Drawing.Size(722, 417);
			this.tabPageAbout.TabIndex = 6;
			this.tabPageAbout.Text = "Map & Links";
			this.tabPageAbout.UseVisualStyleBackColor = true;
			// 
			// linkLabelOSGB
			// 
			this.linkLabelOSGB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.linkLabelOSGB.AutoSize = true;
			this.linkLabelOSGB.Location = new System.Drawing.Point(4, 395);
			this.linkLabelOSGB.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.linkLabelOSGB.Name = "linkLabelOSGB";
			this.linkLabelOSGB.Size = new System.Drawing.Size(440, 13);
			this.linkLabelOSGB.TabIndex = 8;
			this.linkLabelOSGB.TabStop = true;
			this.linkLabelOSGB.Text = "Ordnance Survey Great Brittain (OSGB) - OSGB code (C) Copyright 2005-2008 Jordan S" +
				"ample";
			this.linkLabelOSGB.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelOSGB_LinkClicked);
			// 
			// textBoxOSGB
			// 
			this.textBoxOSGB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxOSGB.Location = new System.Drawing.Point(449, 392);
			this.textBoxOSGB.Name = "textBoxOSGB";
			this.textBoxOSGB.ReadOnly = true;
			this.textBoxOSGB.Size = new System.Drawing.Size(268, 20);
			this.textBoxOSGB.TabIndex = 7;
			// 
			// buttonRefreshMap
			// 
			this.buttonRefreshMap.Location = new System.Drawing.Point(4, 5);
			this.buttonRefreshMap.Margin = new System.Windows.Forms.Padding(2);
			this.buttonRefreshMap.Name = "buttonRefreshMap";
			this.buttonRefreshMap.Size = new System.Drawing.Size(81, 19);
			this.buttonRefreshMap.TabIndex = 6;
			this.buttonRefreshMap.Text = "Refresh Map";
			this.buttonRefreshMap.UseVisualStyleBackColor = true;
			this.buttonRefreshMap.Click += new System.EventHandler(this.buttonRefreshMap_Click);
			// 
			// webBrowser1
			// 
			this.webBrowser1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.webBrowser1.Location = new System.Drawing.Point(1, 28);
			this.webBrowser1.Margin = new System.Windows.Forms.Padding(2);
			this.webBrowser1.MinimumSize = new System.Drawing.Size(15, 16);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new System.Drawing.Size(717, 359);
			this.webBrowser1.TabIndex = 5;
			this.webBrowser1.Url = new System.Uri("", System.UriKind.Relative);
			// 
			// linkLabelSendEmail
			// 
			this.linkLabelSendEmail.AutoSize = true;
			this.linkLabelSendEmail.Location = new System.Drawing.Point(396, 5);
			this.linkLabelSendEmail.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.linkLabelSendEmail.Name = "linkLabelSendEmail";
			this.linkLabelSendEmail.Size = new System.Drawing.Size(121, 13);
			this.linkLabelSendEmail.TabIndex = 4;
			this.linkLabelSendEmail.TabStop = true;
			this.linkLabelSendEmail.Text = "Email CalteTra";
			this.linkLabelSendEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSendEmail_LinkClicked);
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(244, 5);
			this.linkLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(149, 13);
			this.linkLabel1.TabIndex = 2;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Donate to the cause! (PayPal)";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// linkLabelHome
			// 
			this.linkLabelHome.AutoSize = true;
			this.linkLabelHome.Location = new System.Drawing.Point(90, 5);
			this.linkLabelHome.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.linkLabelHome.Name = "linkLabelHome";
			this.linkLabelHome.Size = new System.Drawing.Size(152, 13);
			this.linkLabelHome.TabIndex = 1;
			this.linkLabelHome.TabStop = true;
			this.linkLabelHome.Text = "CalteTra Home Page";
			this.linkLabelHome.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelHome_LinkClicked);
			// 
			// tabPageAverage
			// 
			this.tabPageAverage.Controls.Add(this.panelAverage);
			this.tabPageAverage.Location = new System.Drawing.Point(4, 22);
			this.tabPageAverage.Name = "tabPageAverage";
			this.tabPageAverage.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageAverage.Size = new System.Drawing.Size(722, 417);
			this.tabPageAverage.TabIndex = 8;
			this.tabPageAverage.Text = "Average Position";
			this.tabPageAverage.UseVisualStyleBackColor = true;
			// 
			// panelAverage
			// 
			this.panelAverage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelAverage.BackColor = System.Drawing.SystemColors.ControlLight;
			this.panelAverage.Controls.Add(this.label42);
			this.panelAverage.Controls.Add(this.numericUpDownHistoryCount);
			this.panelAverage.Controls.Add(this.buttonSavePosition);
			this.panelAverage.Controls.Add(this.labelAverageElevation);
			this.panelAverage.Controls.Add(this.labelMaxDeviationLongitude);
			this.panelAverage.Controls.Add(this.labelAverageLongitude);
			this.panelAverage.Controls.Add(this.labelMaxDeviationLatitude);
			this.panelAverage.Controls.Add(this.labelSamples);
			this.panelAverage.Controls.Add(this.labelAverageLatitude);
			this.panelAverage.Location = new System.Drawing.Point(6, 6);
			this.panelAverage.Name = "panelAverage";
			this.panelAverage.Size = new System.Drawing.Size(710, 405);
			this.panelAverage.TabIndex = 0;
			this.panelAverage.Paint += new System.Windows.Forms.PaintEventHandler(this.panelAverage_Paint);
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(3, 109);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(117, 13);
			this.label42.TabIndex = 9;
			this.label42.Text = "Maximum History Count";
			// 
			// numericUpDownHistoryCount
			// 
			this.numericUpDownHistoryCount.Location = new System.Drawing.Point(3, 125);
			this.numericUpDownHistoryCount.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.numericUpDownHistoryCount.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numericUpDownHistoryCount.Name = "numericUpDownHistoryCount";
			this.numericUpDownHistoryCount.Size = new System.Drawing.Size(92, 20);
			this.numericUpDownHistoryCount.TabIndex = 8;
			this.numericUpDownHistoryCount.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
			this.numericUpDownHistoryCount.ValueChanged += new System.EventHandler(this.numericUpDownHistoryCount_ValueChanged);
			// 
			// buttonSavePosition
			// 
			this.buttonSavePosition.Location = new System.Drawing.Point(3, 83);
			this.buttonSavePosition.Name = "buttonSavePosition";
			this.buttonSavePosition.Size = new System.Drawing.Size(92, 23);
			this.buttonSavePosition.TabIndex = 7;
			this.buttonSavePosition.Text = "Save Position";
			this.buttonSavePosition.UseVisualStyleBackColor = true;
			this.buttonSavePosition.Click += new System.EventHandler(this.buttonSavePosition_Click);
			// 
			// labelAverageElevation
			// 
			this.labelAverageElevation.AutoSize = true;
			this.labelAverageElevation.ForeColor = System.Drawing.Color.Green;
			this.labelAverageElevation.Location = new System.Drawing.Point(3, 27);
			this.labelAverageElevation.Name = "labelAverageElevation";
			this.labelAverageElevation.Size = new System.Drawing.Size(76, 13);
			this.labelAverageElevation.TabIndex = 6;
			this.labelAverageElevation.Text = "Elevation Avg:";
			// 
			// labelMaxDeviationLongitude
			// 
			this.labelMaxDeviationLongitude.AutoSize = true;
			this.labelMaxDeviationLongitude.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelMaxDeviationLongitude.Location = new System.Drawing.Point(3, 67);
			this.labelMaxDeviationLongitude.Name = "labelMaxDeviationLongitude";
			this.labelMaxDeviationLongitude.Size = new System.Drawing.Size(92, 13);
			this.labelMaxDeviationLongitude.TabIndex = 5;
			this.labelMaxDeviationLongitude.Text = "Longitude Range:";
			// 
			// labelAverageLongitude
			// 
			this.labelAverageLongitude.AutoSize = true;
			this.labelAverageLongitude.ForeColor = System.Drawing.Color.Green;
			this.labelAverageLongitude.Location = new System.Drawing.Point(3, 14);
			this.labelAverageLongitude.Name = "labelAverageLongitude";
			this.labelAverageLongitude.Size = new System.Drawing.Size(79, 13);
			this.labelAverageLongitude.TabIndex = 4;
			this.labelAverageLongitude.Text = "Longitude Avg:";
			// 
			// labelMaxDeviationLatitude
			// 
			this.labelMaxDeviationLatitude.AutoSize = true;
			this.labelMaxDeviationLatitude.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelMaxDeviationLatitude.Location = new System.Drawing.Point(3, 53);
			this.labelMaxDeviationLatitude.Name = "labelMaxDeviationLatitude";
			this.labelMaxDeviationLatitude.Size = new System.Drawing.Size(83, 13);
			this.labelMaxDeviationLatitude.TabIndex = 3;
			this.labelMaxDeviationLatitude.Text = "Latitude Range:";
			// 
			// labelSamples
			// 
			this.labelSamples.AutoSize = true;
			this.labelSamples.Location = new System.Drawing.Point(3, 40);
			this.labelSamples.Name = "labelSamples";
			this.labelSamples.Size = new System.Drawing.Size(50, 13);
			this.labelSamples.TabIndex = 2;
			this.labelSamples.Text = "Samples:";
			// 
			// labelAverageLatitude
			// 
			this.labelAverageLatitude.AutoSize = true;
			this.labelAverageLatitude.ForeColor = System.Drawing.Color.Green;
			this.labelAverageLatitude.Location = new System.Drawing.Point(3, 0);
			this.labelAverageLatitude.Name = "labelAverageLatitude";
			this.labelAverageLatitude.Size = new System.Drawing.Size(70, 13);
			this.labelAverageLatitude.TabIndex = 1;
			this.labelAverageLatitude.Text = "Latitude Avg:";
			// 
			// tabPageOverrides
			// 
			this.tabPageOverrides.Controls.Add(this.label41);
			this.tabPageOverrides.Controls.Add(this.numericUpDownBaud);
			this.tabPageOverrides.Controls.Add(this.buttonForceBaud);
			this.tabPageOverrides.Controls.Add(this.label40);
			this.tabPageOverrides.Location = new System.Drawing.Point(4, 22);
			this.tabPageOverrides.Name = "tabPageOverrides";
			this.tabPageOverrides.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageOverrides.Size = new System.Drawing.Size(722, 417);
			this.tabPageOverrides.TabIndex = 9;
			this.tabPageOverrides.Text = "Overrides";
			this.tabPageOverrides.UseVisualStyleBackColor = true;
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(296, 23);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(293, 13);
			this.label41.TabIndex = 4;
			this.label41.Text = "It can take several seconds to attemp the baud rate change.";
			// 
			// numericUpDownBaud
			// 
			this.numericUpDownBaud.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.numericUpDownBaud.Location = new System.Drawing.Point(89, 21);
			this.numericUpDownBaud.Maximum = new decimal(new int[] {
            19200,
            0,
            0,
            0});
			this.numericUpDownBaud.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.numericUpDownBaud.Name = "numericUpDownBaud";
			this.numericUpDownBaud.Size = new System.Drawing.Size(92, 20);
			this.numericUpDownBaud.TabIndex = 3;
			this.numericUpDownBaud.Value = new decimal(new int[] {
            4800,
            0,
            0,
            0});
			// 
			// buttonForceBaud
			// 
			this.buttonForceBaud.Location = new System.Drawing.Point(187, 18);
			this.buttonForceBaud.Name = "buttonForceBaud";
			this.buttonForceBaud.Size = new System.Drawing.Size(103, 23);
			this.buttonForceBaud.TabIndex = 2;
			this.buttonForceBaud.Text = "Force Baud Rate";
			this.buttonForceBaud.UseVisualStyleBackColor = true;
			this.buttonForceBaud.Click += new System.EventHandler(this.buttonForceBaud_Click);
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(25, 23);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(58, 13);
			this.label40.TabIndex = 0;
			this.label40.Text = "Baud Rate";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(748, 458);
			this.Controls.Add(this.tabControlMessages);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(2);
			this.MinimumSize = new System.Drawing.Size(300, 167);
			this.Name = "Form1";
			this.Text = "GPS Monitor (CalteTra)";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.tabControlMessages.ResumeLayout(false);
			this.tabPageGSV.ResumeLayout(false);
			this.tabPageGSV.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarGSVTimeScale)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxGSVAzEl)).EndInit();
			this.tabPageRMC.ResumeLayout(false);
			this.tabPageRMC.PerformLayout();
			this.tabPageGGA.ResumeLayout(false);
			this.tabPageGGA.PerformLayout();
			this.tabPageGGL.ResumeLayout(false);
			this.tabPageGGL.PerformLayout();
			this.tabPageGSA.ResumeLayout(false);
			this.tabPageGSA.PerformLayout();
			this.tabPageOther.ResumeLayout(false);
			this.tabPageOther.PerformLayout();
			this.tabPageNMEA.ResumeLayout(false);
			this.tabPageNMEA.PerformLayout();
			this.tabPageAbout.ResumeLayout(false);
			this.tabPageAbout.PerformLayout();
			this.tabPageAverage.ResumeLayout(false);
			this.panelAverage.ResumeLayout(false);
			this.panelAverage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownHistoryCount)).EndInit();
			this.tabPageOverrides.ResumeLayout(false);
			this.tabPageOverrides.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownBaud)).EndInit();
			this.ResumeLayout(false);

		}
#endregion
#endregion
	}
}
