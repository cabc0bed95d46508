using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace GPSMonitor.Tests
{
	/// <summary>
	/// Builds Form1 as the program does, reaches its controls by name, and answers its dialogs.
	/// </summary>
	static class Forms
	{
		public static readonly string HistoryFile = Application.CommonAppDataPath + "\\GPSMonitor.dat";

		/// <summary>
		/// A new Form1 over an empty saved history, so that ReadData finds its file.
		/// </summary>
		public static Form1 New()
		{
			WriteHistory( new List<GSVData>() );
			return new Form1();
		}

		public static void WriteHistory( List<GSVData> list )
		{
			using ( FileStream stream = new FileStream( HistoryFile, FileMode.Create ) )
				new DataContractSerializer( typeof( List<GSVData> ) ).WriteObject( stream, list );
		}

		public static List<GSVData> ReadHistory()
		{
			using ( FileStream stream = new FileStream( HistoryFile, FileMode.Open ) )
				return (List<GSVData>)new DataContractSerializer( typeof( List<GSVData> ) ).ReadObject( stream );
		}

		/// <summary>
		/// The line as a receiver sends it: checksum appended, and the "\r" that ReadLine leaves.
		/// </summary>
		public static string Nmea( string body )
		{
			int sum = 0;
			foreach ( char c in body.Substring( 1 ) )
				sum ^= c;
			return body + "*" + sum.ToString( "X2" ) + "\r";
		}

		public static T Find<T>( Control parent, string name ) where T : Control
		{
			return (T)parent.Controls.Find( name, true )[0];
		}

		public static string Text( Control parent, string name )
		{
			return Find<Control>( parent, name ).Text;
		}

		/// <summary>
		/// Answers the next dialog titled title: a timer started before the dialog opens runs inside
		/// its modal loop.
		/// </summary>
		public static void Answer( string title, Action<Form> answer )
		{
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach ( Form open in Application.OpenForms )
					if ( open.Text == title )
					{
						timer.Dispose();
						answer( open );
						return;
					}
			};
			timer.Start();
		}

		/// <summary>
		/// Types path into Mono's save dialog and presses Save.
		/// </summary>
		public static void SaveAs( string path )
		{
			Answer( "Save As", delegate( Form dialog )
			{
				foreach ( Control control in All( dialog ) )
					if ( control is ComboBox && ( (ComboBox)control ).DropDownStyle == ComboBoxStyle.DropDown )
						control.Text = path;
				foreach ( Control control in All( dialog ) )
					if ( control is Button && control.Text == "Save" )
						( (Button)control ).PerformClick();
			} );
		}

		static IEnumerable<Control> All( Control parent )
		{
			foreach ( Control child in parent.Controls )
			{
				yield return child;
				foreach ( Control grandChild in All( child ) )
					yield return grandChild;
			}
		}
	}
}
