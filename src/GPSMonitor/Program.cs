/*
 * Starts the Windows Forms message loop, single-threaded apartment, showing one Form1.
 */
using System;
using System.Windows.Forms;

namespace GPSMonitor
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run( new Form1() );
		}
	}
}
