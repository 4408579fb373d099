/*
 * Supplies the spherical-earth math used for positions: degree and radian conversion, mapping a
 * 0-360 bearing to one of eight compass points, turning latitude and longitude into a 3D point,
 * projecting a destination from a start, a bearing and a nautical-mile distance, and measuring
 * great-circle distance and initial bearing between two GeoPoint values. Each trigonometric method
 * converts its degree inputs with ToRadians first, and Destination, DistanceBetween and
 * BearingBetween return their angles through ToDegrees; only ToCartesian reads the shared
 * RadiusOfEarth field.
 */
using System;
using System.Collections.Generic;
using mirivel;

/// <summary>
/// Geographic conversion, distance and bearing extensions.
/// </summary>
internal static class GeoMath
{
	/// <summary>
	/// DistanceBetween computes miles first and multiplies by this when kilometers are requested.
	/// </summary>
	private const double KilometersPerMile = 1.609344;
	private const double NauticalMilesPerMile = 0.8684;

	#region  ===============  Conversion and Cardinalization  ===============        

        public static double ToRadians(this double value)
        {
            // Example: 180 gives π, and 90 gives about 1.5708.
            return (value * Math.PI) / 180;
        }

        public static double ToDegrees(this double value)
        {
            // Inverse of ToRadians: π gives 180.
            return value / Math.PI * 180;
        }
	
        public static CardinalPoints GetCardinalPoint(this double value)
        {
            // Sectors are half-open, with MinBearing inclusive and MaxBearing exclusive, so a
            // boundary such as 22.5 falls into NE. North needs two sectors because it straddles
            // 0/360, and the last one ends above 360 so that exactly 360 still maps to N.
            var sections = new List<CardinalSector>
            {
                 new CardinalSector {Direction = CardinalPoints.N, MinBearing = 00.00, MaxBearing = 22.50},                      
                 new CardinalSector {Direction = CardinalPoints.NE, MinBearing = 22.50, MaxBearing = 67.50},
                 new CardinalSector {Direction = CardinalPoints.E, MinBearing = 67.50, MaxBearing = 112.50},
                 new CardinalSector {Direction = CardinalPoints.SE, MinBearing = 112.50, MaxBearing = 157.50},
                 new CardinalSector {Direction = CardinalPoints.S, MinBearing = 157.50, MaxBearing = 202.50},
                 new CardinalSector {Direction = CardinalPoints.SW, MinBearing = 202.50, MaxBearing = 247.50},
                 new CardinalSector {Direction = CardinalPoints.W, MinBearing = 247.50, MaxBearing = 292.50},
                 new CardinalSector {Direction = CardinalPoints.NW, MinBearing = 292.50, MaxBearing = 337.50},
                 new CardinalSector {Direction = CardinalPoints.N, MinBearing = 337.50, MaxBearing = 360.10}                  
            };

            // The negated comparisons also reject NaN, which fails both tests, along with negative
            // values and values above 360.
            if (!(value >= 0d) || !(value <= 360d))
              throw new ArgumentOutOfRangeException("Coordinate Heading", "Must be between 0-360°");

            // Every value that passes the check lies in exactly one sector, so Find always
            // matches; for example, 100 falls in 67.5-112.5 and returns E.
            return sections.Find(x => value >= x.MinBearing && value < x.MaxBearing).Direction;
          }

        /// <summary>
        /// Cartesians from coordinate.
        /// </summary>
        /// <param name="latitude">Latitude.</param>
        /// <param name="longitude">Longitude.</param>
        /// <returns>The from coordinate.</returns>
        public static Vector3 ToCartesian(double latitude, double longitude)
        {
            double latitudeRad = (latitude).ToRadians();
            double longitudeRad = (longitude).ToRadians();

            Vector3 cartesian = new Vector3();
            // Z lies along the polar axis and X points through latitude 0, longitude 0; for
            // example, latitude 0 and longitude 90 give about (0, RadiusOfEarth, 0).
            cartesian.X = RadiusOfEarth * Math.Cos(latitudeRad) * Math.Cos(longitudeRad);
            cartesian.Y = RadiusOfEarth * Math.Cos(latitudeRad) * Math.Sin(longitudeRad);
            cartesian.Z = RadiusOfEarth * Math.Sin(latitudeRad);

            return cartesian;
        }

        /// <summary>
        /// Calculates a new coordinate based on a degree and distance
	/// Distance units are NM
        /// </summary>
        /// <param name="current">Current.</param>
        /// <param name="degrees">Degrees.</param>
        /// <param name="distance">Distance.</param>
        /// <returns></returns>
        public static Coordinate Destination(Coordinate current, double degrees, double distance)
        {
            // Dividing by 3440 turns the nautical-mile distance into the angle in radians used
            // below; a distance of 0 returns the start point.
            double angularDistance = distance / 3440d;
            double sinAngDist = Math.Sin(angularDistance);
            double cosAngDist = Math.Cos(angularDistance);

            double latitudeRad = (current.Latitude).ToRadians();
            double longitudeRad = (current.Longitude).ToRadians();
            double bearing = (degrees).ToRadians();

            double cosLatitude = Math.Cos(latitudeRad);
            double sinLatitude = Math.Sin(latitudeRad);

            // The latitude comes from Asin, so it stays within -90 to 90.
            double latitudeResult = Math.Asin(sinLatitude * cosAngDist + cosLatitude * sinAngDist * Math.Cos(bearing));
            // The longitude offset is added without wrapping, so a path across the antimeridian
            // can return a longitude above 180 or below -180.
            double longitudeResult = longitudeRad + Math.Atan2(Math.Sin(bearing) * sinAngDist * cosLatitude, cosAngDist - sinLatitude * Math.Sin(latitudeResult));
            
            return new Coordinate { Latitude = latitudeResult.ToDegrees(), Longitude = longitudeResult.ToDegrees() };
        }
	#endregion
	
	#region  ===============  Distance and bearing  ===============        

       	/// <summary>
       	/// Computes the distance between two coordinates of latitude and longitude
       	/// </summary>
       	/// <param name="source">Source coordinate.</param>
       	/// <param name="destination">Destination coordinate.</param>
       	/// <returns>Orthodromic distance in specified units.</returns>
	public static double DistanceBetween(GeoPoint source, GeoPoint destination, UnitsOfLength unitsOfLength)
	{
		
		// Only the cosine of this difference is used, so its sign does not matter.
		double d = source.Longitude - destination.Longitude;
		
		// This is the spherical law of cosines, giving the cosine of the central angle between the
		// points.
		double distance = 
			Math.Sin(source.Latitude.ToRadians()) * Math.Sin(destination.Latitude.ToRadians()) +
			Math.Cos(source.Latitude.ToRadians()) * Math.Cos(destination.Latitude.ToRadians()) * Math.Cos( d.ToRadians() );
		
		// Rounding can push the cosine slightly past ±1, for example for identical points, and
		// Acos would then return NaN. The clamp keeps the result a number, which is 0 for
		// identical points.
		double distTest = Math.Acos( Math.Max(-1d, Math.Min(1d, distance)) );
		
		distTest = distTest.ToDegrees();
		// Degrees of arc times 60 times 1.1515 give miles; one degree becomes about 69.09, or
		// about 111.19 after the kilometer factor.
		distTest = distTest * 60 * 1.1515;
		
		if (unitsOfLength == UnitsOfLength.Kilometer)
			distTest *= KilometersPerMile;
		
		// Any other unit leaves the mile value unchanged.
		if (unitsOfLength == UnitsOfLength.NauticalMiles)
			distTest *= NauticalMilesPerMile;
		
		
		return distTest; 
	}
	
	/// <summary>
	/// Calculates the bearing from one point to another 
	/// </summary>
	/// <param name="source">Start point.</param>
	/// <param name="destination">End point.</param>
	/// <returns>The degree bearing.</returns>
	public static double BearingBetween(GeoPoint source, GeoPoint destination)
	{
		double lat1 = source.Latitude.ToRadians();
		double lat2 = destination.Latitude.ToRadians();
		double dLon = (destination.Longitude - source.Longitude).ToRadians();
		    
	    // y and x are the east and north parts of the direction at the source, so Atan2 gives the
	    // starting bearing of the great-circle path.
	    double y = Math.Sin(dLon) * Math.Cos(lat2);
	    double x = Math.Cos(lat1) * Math.Sin(lat2) - Math.Sin(lat1) * Math.Cos(lat2) * Math.Cos(dLon);
		    
		// Atan2 yields -180 to 180, and adding 360 before the remainder maps that to 0 up to but
		// excluding 360; for example, -90 (due west) becomes 270.
		return (((Math.Atan2(y, x)).ToDegrees() + 360) % 360);
	}


	#endregion

	/// <summary>
	/// This is a mutable static, so changing it changes every later ToCartesian result.
	/// </summary>
	private static int RadiusOfEarth = 6371;

	/// <summary>
	/// A plain latitude/longitude pair returned by Destination, with no range checks, unlike
	/// GeoPoint.
	/// </summary>
	public struct Coordinate
	{
		private double latitude;
		private double longitude;

		public double Latitude
		{
			get { return latitude; }
			set { latitude = value; }
		}

		public double Longitude
		{
			get { return longitude; }
			set { longitude = value; }
		}
	}

	/// <summary>
	/// One entry of the GetCardinalPoint sector table.
	/// </summary>
	private struct CardinalSector
	{
		public CardinalPoints Direction;
		public double MinBearing;
		public double MaxBearing;
	}

	public struct Vector3
	{
		public double X;
		public double Y;
		public double Z;
	}
}
