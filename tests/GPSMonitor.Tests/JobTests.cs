/*
 * Drives each feature of Form1 end to end, with no receiver attached. A test builds the form
 * through Forms.New over an empty saved history. It feeds receiver lines built by Nmea straight
 * into ParseNMEAData and reads the results back from controls found by name. Tests that open a
 * save dialog queue its answer with SaveAs before clicking. Tests that read the average labels
 * repaint panelAverage first. Every test rewrites the one history file, and Forms makes the tests
 * run one at a time.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static GPSMonitor.Tests.Forms;

namespace GPSMonitor.Tests
{
	/// <summary>
	/// One test for each job the program offers, through Form1 as the program builds it.
	/// </summary>
	public class JobTests
	{
		/// <summary>
		/// One GGA fix shared by several tests: 5239.454 N is 52° 39.454', or 52.65756667°, and
		/// 00143.076 E is 1.71793333°, at 100.0 M.
		/// </summary>
		const string Gga = "$GPGGA,123519,5239.454,N,00143.076,E,1,08,0.9,100.0,M,46.9,M,,";

		/// <summary>
		/// Expected text of an hhmmss field read as a time today: 123519 gives LocalTime(12, 35,
		/// 19) in the culture's long time pattern. DateTime.Today is already local, so ToLocalTime
		/// leaves it unchanged.
		/// </summary>
		static string LocalTime( int hour, int minute, int second )
		{
			return DateTime.Today.AddHours( hour ).AddMinutes( minute ).AddSeconds( second ).ToLocalTime().ToLongTimeString();
		}

		/// <summary>
		/// A new name in the temp folder on each call, so no test reads another test's output.
		/// </summary>
		static string TempFile()
		{
			return Path.Combine( Path.GetTempPath(), Guid.NewGuid().ToString() + ".txt" );
		}

		/// <summary>
		/// Tab 8 holds the averages. Refresh repaints panelAverage at once, and the tests read the
		/// average labels only after this repaint.
		/// </summary>
		static void ShowAverageTab( Form1 form )
		{
			Find<TabControl>( form, "tabControlMessages" ).SelectedIndex = 8;
			Find<Panel>( form, "panelAverage" ).Refresh();
		}

		[Fact]
		public void PortScanWithNoReceiverSaysSoOnTheNMEATab()
		{
			// New runs the port scan inside the constructor, so its failure report is there before
			// the form is ever shown.
			using ( Form1 form = New() )
			{
				Assert.Equal( "Raw data stream from the GPS failed on all ports at 4800 baud, 8/None/One", Text( form, "labelNMEA" ) );
				Assert.EndsWith( "GPS not found on pass 4.\r\nNo GPS found.\r\n", Text( form, "textBoxRawOutput" ) );
				Assert.Equal( "tabPageNMEA", Find<TabControl>( form, "tabControlMessages" ).SelectedTab.Name );
			}
		}

		[Fact]
		public void ForceBaudRateRescansAtTheNewRate()
		{
			using ( Form1 form = New() )
			{
				form.Show();
				// Tab 9 holds the baud controls. The forced rate replaces the 4800 that the first
				// scan reported.
				Find<TabControl>( form, "tabControlMessages" ).SelectedIndex = 9;
				Find<NumericUpDown>( form, "numericUpDownBaud" ).Value = 9600;
				Find<Button>( form, "buttonForceBaud" ).PerformClick();

				Assert.Equal( "Raw data stream from the GPS failed on all ports at 9600 baud, 8/None/One", Text( form, "labelNMEA" ) );
			}
		}

		[Fact]
		public void GSVListsTheSatellitesAndShowsTheSelectedOne()
		{
			using ( Form1 form = New() )
			{
				// The first sentence lists four new PRNs: the first one listed stays selected.
				form.ParseNMEAData( Nmea( "$GPGSV,2,1,08,01,40,083,46,02,17,308,41,12,07,344,39,14,22,228,45" ) );
				form.ParseNMEAData( Nmea( "$GPGSV,2,2,08,15,05,120,30,17,60,045,48,22,33,270,42,24,12,190,35" ) );

				ComboBox prns = Find<ComboBox>( form, "comboBoxGSVSelect" );
				Assert.Equal( "08", Text( form, "textBoxGSVCount" ) );
				// Each satellite takes four fields (PRN, elevation, azimuth, signal), and each PRN
				// is padded to three digits, so 01 becomes 001.
				Assert.Equal( new object[] { "001", "002", "012", "014", "015", "017", "022", "024" }, prns.Items.Cast<object>().ToArray() );
				Assert.Equal( "001", prns.Text );
				Assert.Equal( "40°", Text( form, "textBoxGSVElevation" ) );
				// Azimuth 083 is shown as a number, so it loses its leading zero.
				Assert.Equal( "83°", Text( form, "textBoxGSVAzimuth" ) );
				Assert.Equal( "46", Text( form, "textBoxGSVStrength" ) );
				// The update stamp is taken when the line is parsed, so it must fall within the
				// last few seconds.
				Assert.InRange( DateTime.Parse( Text( form, "textBoxLastUpdate" ) ), DateTime.Now.AddSeconds( -5 ), DateTime.Now.AddSeconds( 1 ) );

				// Picking another PRN refills the boxes from that satellite's fields:
				// 17,60,045,48.
				prns.SelectedIndex = prns.FindStringExact( "017" );
				Assert.Equal( "60°", Text( form, "textBoxGSVElevation" ) );
				Assert.Equal( "45°", Text( form, "textBoxGSVAzimuth" ) );
				Assert.Equal( "48", Text( form, "textBoxGSVStrength" ) );
			}
		}

		[Fact]
		public void RMCFillsTheRMCTab()
		{
			using ( Form1 form = New() )
			{
				form.ParseNMEAData( Nmea( "$GPRMC,123519,A,5239.454,N,00143.076,E,022.4,084.4,230394,003.1,W" ) );

				Assert.Equal( LocalTime( 12, 35, 19 ), Text( form, "textBoxRMCTime" ) );
				Assert.Equal( "A (Active)", Text( form, "textBoxRMCWarning" ) );
				// Minutes are shown as sent. Latitude degrees take two digits and longitude
				// degrees take three.
				Assert.Equal( "52° 39.454' N", Text( form, "textBoxRMCLatitude" ) );
				Assert.Equal( "001° 43.076' E", Text( form, "textBoxRMCLongitude" ) );
				// Speed and course drop their leading zeros (022.4 becomes 22.4), while the
				// variance 003.1 W is shown as sent.
				Assert.Equal( "22.4", Text( form, "textBoxRMCKnots" ) );
				Assert.Equal( "84.4°", Text( form, "textBoxRMCCourse" ) );
				// Date 230394 at 123519 becomes 23 March 1994 12:35:19. ToLocalTime treats it as
				// UTC before the local short date is taken.
				Assert.Equal( new DateTime( 1994, 3, 23, 12, 35, 19 ).ToLocalTime().ToShortDateString(), Text( form, "textBoxRMCDate" ) );
				Assert.Equal( "003.1 W", Text( form, "textBoxRMCVariance" ) );
			}
		}

		[Fact]
		public void GGAFillsTheGGATab()
		{
			using ( Form1 form = New() )
			{
				form.ParseNMEAData( Nmea( Gga ) );

				Assert.Equal( LocalTime( 12, 35, 19 ), Text( form, "textBoxGGATime" ) );
				Assert.Equal( "52° 39.454' N", Text( form, "textBoxGGALatitude" ) );
				Assert.Equal( "001° 43.076' E", Text( form, "textBoxGGALongitude" ) );
				Assert.Equal( "1 (GPS)", Text( form, "textBoxGGAFixQuality" ) );
				Assert.Equal( "08", Text( form, "textBoxGGASatelliteCount" ) );
				Assert.Equal( "0.9", Text( form, "textBoxGGAHorizontalDilution" ) );
				// Feet are metres divided by 0.3048: 100.0 / 0.3048 = 328.084.
				Assert.Equal( "100.0 M (328.084 feet)", Text( form, "textBoxGGAAltitude" ) );
				Assert.Equal( "46.9 M", Text( form, "textBoxGGAGeoidHeight" ) );
			}
		}

		[Fact]
		public void GLLFillsTheGLLTab()
		{
			using ( Form1 form = New() )
			{
				form.ParseNMEAData( Nmea( "$GPGLL,5239.454,N,00143.076,W,123520,A" ) );

				Assert.Equal( "52° 39.454' N", Text( form, "textBoxGLLLatitude" ) );
				Assert.Equal( "001° 43.076' W", Text( form, "textBoxGLLLongitude" ) );
				Assert.Equal( LocalTime( 12, 35, 20 ), Text( form, "textBoxGLLTime" ) );
				Assert.Equal( "A (Active)", Text( form, "textBoxGLLValid" ) );
			}
		}

		[Fact]
		public void GSAFillsTheGSATab()
		{
			using ( Form1 form = New() )
			{
				form.ParseNMEAData( Nmea( "$GPGSA,A,3,01,02,12,14,,,,,,,,,2.5,1.3,2.1" ) );

				Assert.Equal( "A (Auto)", Text( form, "textBoxGSAAutoSelect" ) );
				Assert.Equal( "3 (3D Fix)", Text( form, "textBoxGSA3DFix" ) );
				// All twelve PRN slots are joined with ", ", so the eight empty slots leave
				// trailing separators.
				Assert.Equal( "01, 02, 12, 14, , , , , , , , ", Text( form, "textBoxGSAPRNList" ) );
				Assert.Equal( "2.5", Text( form, "textBoxGSAPDOP" ) );
				Assert.Equal( "1.3", Text( form, "textBoxGSAHDOP" ) );
				Assert.Equal( "2.1", Text( form, "textBoxGSAVDOP" ) );
			}
		}

		[Fact]
		public void OtherSentencesAreListedUnderOther()
		{
			using ( Form1 form = New() )
			{
				form.ParseNMEAData( Nmea( "$GPVTG,084.4,T,087.5,M,022.4,N,041.5,K" ) );

				// An unknown sentence is listed by its tag alone, without its fields or checksum.
				Assert.Equal( "$GPVTG\r\n", Text( form, "textBoxOther" ) );
			}
		}

		[Fact]
		public void SaveDataWritesTheRawLog()
		{
			using ( Form1 form = New() )
			{
				form.Show();
				form.ParseNMEAData( Nmea( Gga ) );
				string path = TempFile();

				// The answer must be queued before the click, because PerformClick does not return
				// until the modal save dialog closes.
				SaveAs( path );
				Find<Button>( form, "buttonSaveNMEA" ).PerformClick();

				Assert.Equal( Text( form, "textBoxRawOutput" ), File.ReadAllText( path ) );
				// Each logged line keeps the "\r" that Nmea adds and gets "\n" after it.
				Assert.EndsWith( "No GPS found.\r\n" + Nmea( Gga ) + "\n", File.ReadAllText( path ) );
			}
		}

		[Fact]
		public void GridReferenceOfTheWorkedExample()
		{
			using ( Form1 form = New() )
			{
				// The three calls that fail each push one figure off the grid: 700000 first,
				// 1300000 second, or -1 first. All three give the same message.
				Assert.Equal( "TG 5140 1317", form.LatLongToOSGB( 52.657570, 1.717922 ) );
				Assert.Equal( "Not an OSGB location.", form.gridrefNumToLet( 700000, 313177, 8 ) );
				Assert.Equal( "Not an OSGB location.", form.gridrefNumToLet( 651409, 1300000, 8 ) );
				Assert.Equal( "Not an OSGB location.", form.gridrefNumToLet( -1, 313177, 8 ) );
			}
		}

		[Fact]
		public void AveragePositionOfTheGGAFixes()
		{
			using ( Form1 form = New() )
			{
				form.Show();
				form.ParseNMEAData( Nmea( Gga ) );
				form.ParseNMEAData( Nmea( "$GPGGA,123520,5239.460,N,00143.082,E,1,08,0.9,101.0,M,46.9,M,," ) );
				form.ParseNMEAData( Nmea( "$GPGGA,123521,5239.466,N,00143.094,E,1,08,0.9,102.0,M,46.9,M,," ) );
				ShowAverageTab( form );

				// Average latitude is (39.454 + 39.460 + 39.466) / 3 = 39.460', which gives
				// 52.65766667°. The elevations 100, 101 and 102 average to 101.000.
				Assert.Equal( "Latitude Avg: 52.65766667°", Text( form, "labelAverageLatitude" ) );
				Assert.Equal( "Longitude Avg: 1.71806667°", Text( form, "labelAverageLongitude" ) );
				Assert.Equal( "Elevation Avg: 101.000 M", Text( form, "labelAverageElevation" ) );
				Assert.Equal( "Samples: 3", Text( form, "labelSamples" ) );
				// Range is half the spread between the extremes. Latitude: (39.466 − 39.454) / 60
				// / 2 = 0.0001°. Longitude: (43.094 − 43.076) / 60 / 2 = 0.00015°.
				Assert.Equal( "Latitude Range: 0.00010000°", Text( form, "labelMaxDeviationLatitude" ) );
				Assert.Equal( "Longitude Range: 0.00015000°", Text( form, "labelMaxDeviationLongitude" ) );

				// Lowered to 10, the history keeps the last 10 fixes: elevations 3 to 12.
				Find<NumericUpDown>( form, "numericUpDownHistoryCount" ).Value = 10;
				// Fifteen fixes are parsed in all, so the first three (100 to 102 M) also fall
				// out: (3 + … + 12) / 10 = 7.5.
				for ( int i = 1; i <= 12; i++ )
					form.ParseNMEAData( Nmea( "$GPGGA,123519,5239.454,N,00143.076,E,1,08,0.9," + i + ".0,M,46.9,M,," ) );
				ShowAverageTab( form );

				Assert.Equal( "Samples: 10", Text( form, "labelSamples" ) );
				Assert.Equal( "Elevation Avg: 7.500 M", Text( form, "labelAverageElevation" ) );
			}
		}

		[Fact]
		public void SavePositionWritesTheFiguresShown()
		{
			using ( Form1 form = New() )
			{
				form.Show();
				form.ParseNMEAData( Nmea( Gga ) );
				ShowAverageTab( form );
				string path = TempFile();

				SaveAs( path );
				Find<Button>( form, "buttonSavePosition" ).PerformClick();

				// With a single sample both ranges are zero. The file holds the six label texts,
				// one per line.
				Assert.Equal( new string[] { "Latitude Avg: 52.65756667°", "Longitude Avg: 1.71793333°", "Elevation Avg: 100.000 M",
					"Samples: 1", "Latitude Range: 0.00000000°", "Longitude Range: 0.00000000°" }, File.ReadAllLines( path ) );
			}
		}

		[Fact]
		public void SatelliteHistoryIsKeptBetweenRuns()
		{
			Form1 first = New();
			first.Show();
			first.ParseNMEAData( Nmea( "$GPGSV,1,1,02,05,40,083,46,09,17,308,41" ) );
			// Close writes the history file, and its bytes are kept for the comparison after a
			// second run.
			first.Close();
			byte[] written = File.ReadAllBytes( HistoryFile );
			Assert.Equal( new int[] { 5, 9 }, ReadHistory().Select( d => d.Prn ).ToArray() );

			Form1 second = new Form1();
			second.Show();
			second.Close();

			// A second run loads the history and closes with no new data. It writes the same bytes
			// back, so PRNs and timestamps survive the round trip.
			Assert.Equal( written, File.ReadAllBytes( HistoryFile ) );
		}
	}
}
