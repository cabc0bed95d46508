/*
 * Checks the edge cases that parsing and start-up rest on. These are short or empty lines, a field
 * that fails to convert partway through a sentence, void and manual status letters, two-digit
 * years, a GSV satellite with no signal, and a first run with no saved history. Each test builds
 * Form1 through Forms and reads its controls by name.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static GPSMonitor.Tests.Forms;

namespace GPSMonitor.Tests
{
	/// <summary>
	/// The rules and branches that the jobs rest on.
	/// </summary>
	public class RuleTests
	{
		[Fact]
		public void ParseNMEADataDropsWhatItCannotRead()
		{
			using ( Form1 form = New() )
			{
				string log = Text( form, "textBoxRawOutput" );

				// An empty line is not logged at all.
				form.ParseNMEAData( "" );
				Assert.Equal( log, Text( form, "textBoxRawOutput" ) );

				// A line too short to hold a sentence type is still logged, with "\n" after its
				// "\r". It is not listed under Other.
				form.ParseNMEAData( "$GP\r" );
				Assert.Equal( log + "$GP\r\n", Text( form, "textBoxRawOutput" ) );
				Assert.Equal( "", Text( form, "textBoxOther" ) );

				// The fix quality fails to convert: the boxes before it are filled, the rest are not.
				form.ParseNMEAData( Nmea( "$GPGGA,123519,5239.454,N,00143.076,E,X,08,0.9,100.0,M,46.9,M,," ) );
				Assert.Equal( "52° 39.454' N", Text( form, "textBoxGGALatitude" ) );
				Assert.Equal( "001° 43.076' E", Text( form, "textBoxGGALongitude" ) );
				Assert.Equal( "", Text( form, "textBoxGGAFixQuality" ) );
				Assert.Equal( "", Text( form, "textBoxGGAAltitude" ) );
			}
		}

		[Fact]
		public void VoidStatusAndManualMode()
		{
			using ( Form1 form = New() )
			{
				form.ParseNMEAData( Nmea( "$GPRMC,010203,V,5239.454,S,00143.076,W,000.0,000.0,010190,," ) );
				form.ParseNMEAData( Nmea( "$GPGLL,5239.454,N,00143.076,E,123520,V" ) );
				form.ParseNMEAData( Nmea( "$GPGSA,M,2,01,02,,,,,,,,,,,3.1,2.2,2.0" ) );

				Assert.Equal( "V (Void)", Text( form, "textBoxRMCWarning" ) );
				Assert.Equal( "V (Void)", Text( form, "textBoxGLLValid" ) );
				Assert.Equal( "M (Manual)", Text( form, "textBoxGSAAutoSelect" ) );
				Assert.Equal( "2 (2D Fix)", Text( form, "textBoxGSA3DFix" ) );
			}
		}

		[Fact]
		public void TwoDigitYearsUpTo90AreThisCentury()
		{
			using ( Form1 form = New() )
			{
				form.ParseNMEAData( Nmea( "$GPRMC,120000,A,5239.454,N,00143.076,E,000.0,000.0,150690,," ) );

				// Year field 90 reads as 2090.
				Assert.EndsWith( "2090", Text( form, "textBoxRMCDate" ) );
			}
		}

		[Fact]
		public void GSVSatelliteWithNoSignalDropsTheRestOfItsSentence()
		{
			using ( Form1 form = New() )
			{
				form.ParseNMEAData( Nmea( "$GPGSV,1,1,03,05,40,083,46,06,17,308,,07,22,228,45" ) );

				ComboBox prns = Find<ComboBox>( form, "comboBoxGSVSelect" );
				// Satellite 06, whose signal field is empty, is still listed, but 07 after it is
				// lost.
				Assert.Equal( new object[] { "005", "006" }, prns.Items.Cast<object>().ToArray() );
				// Moving away and back reloads the boxes for 005 from its stored fields.
				prns.SelectedIndex = 1;
				prns.SelectedIndex = 0;
				Assert.Equal( "40°", Text( form, "textBoxGSVElevation" ) );
				Assert.Equal( "46", Text( form, "textBoxGSVStrength" ) );
			}
		}

		[Fact]
		public void FirstRunWelcomesAndStartsWithNoHistory()
		{
			File.Delete( HistoryFile );
			string title = null;
			// The answer is queued before the constructor runs, because the welcome box opens
			// during construction.
			Answer( "Welcome!", delegate( Form box )
			{
				title = box.Text;
				box.Close();
			} );

			Form1 form = new Form1();
			Assert.Equal( "Welcome!", title );

			form.Show();
			// Closing writes the history file, here holding an empty list.
			form.Close();
			Assert.Empty( ReadHistory() );
		}
	}
}
