using System.Windows.Forms;
using GPSMonitor;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace GPSMonitor.Tests
{
	public class Form1Tests
	{
		static string Text( Form1 form, string name )
		{
			return form.Controls.Find( name, true )[0].Text;
		}

		[Fact]
		public void GGAFillsTheGGATab()
		{
			Form1 form = new Form1();
			form.ParseNMEAData( "$GPGGA,123519,5239.454,N,00143.076,E,1,08,0.9,100.0,M,46.9,M,,*4B\r" );

			Assert.Equal( "52° 39.454' N", Text( form, "textBoxGGALatitude" ) );
			Assert.Equal( "1 (GPS)", Text( form, "textBoxGGAFixQuality" ) );
			Assert.Equal( "100.0 M (328.084 feet)", Text( form, "textBoxGGAAltitude" ) );
			form.Dispose();
		}
	}
}
