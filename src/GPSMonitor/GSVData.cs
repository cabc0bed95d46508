using System;
using System.Runtime.Serialization;

namespace GPSMonitor
{
	/// <summary>
	/// One sample of a satellite from a GSV sentence, stamped with the moment it was taken.
	/// WriteData and ReadData keep these between runs with DataContractSerializer.
	/// </summary>
	[DataContract]
	public class GSVData
	{
		[DataMember]
		public int Prn;
		[DataMember]
		public int Elevation;
		[DataMember]
		public int Azimuth;
		[DataMember]
		public int Signal;
		[DataMember]
		public DateTime Timestamp;

		public GSVData( int prn, int elevation, int azimuth, int signal )
		{
			Prn = prn;
			Elevation = elevation;
			Azimuth = azimuth;
			Signal = signal;
			Timestamp = DateTime.Now;
		}
	}
}
