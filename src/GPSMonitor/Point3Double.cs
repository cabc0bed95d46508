namespace GPSMonitor
{
	/// <summary>
	/// A point with double coordinates: longitude, latitude and elevation in the averaging list.
	/// </summary>
	public class Point3Double
	{
		public double X;
		public double Y;
		public double Z;

		public Point3Double( double x, double y, double z )
		{
			X = x;
			Y = y;
			Z = z;
		}
	}
}
