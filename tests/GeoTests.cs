/*
 * Checks the sign of DmsAngle below one degree, distance and bearing along a meridian,
 * point-in-polygon tests that leave the vertex list unchanged, and a gzip/base64 round trip of
 * large text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using mirivel;
using Xunit;

public class GeoTests
{
	[Fact]
	public void DmsAngleKeepsTheSignBelowOneDegree()
	{
		// At -0.5 the whole degrees are zero, so the sign cannot come from the degree part.
		var half = new DmsAngle(-0.5);
		Assert.Equal(-0.5, half.ToDecimalDegrees(), 9);
		Assert.Equal("-0°30'0\"", half.ToString());
	}

	[Fact]
	public void DistanceAndBearingBetweenKnownPoints()
	{
		// One degree of latitude along a meridian is 60 nautical miles, due north.
		var south = new GeoPoint { Latitude = 10, Longitude = 20 };
		var north = new GeoPoint { Latitude = 11, Longitude = 20 };
		// Precision 0 compares the values after rounding to whole units.
		Assert.Equal(60, GeoMath.DistanceBetween(south, north, UnitsOfLength.NauticalMiles), 0);
		Assert.Equal(0, GeoMath.BearingBetween(south, north), 6);
		Assert.Equal(180, GeoMath.BearingBetween(north, south), 6);
	}

	[Fact]
	public void PolygonContainsPointAndLeavesTheVerticesAsGiven()
	{
		var square = new List<PolygonTools.Vertex> { new PolygonTools.Vertex { X = 0, Y = 0 }, new PolygonTools.Vertex { X = 0, Y = 10 }, new PolygonTools.Vertex { X = 10, Y = 10 }, new PolygonTools.Vertex { X = 10, Y = 0 } };
		Assert.True(PolygonTools.ContainsPoint(new PolygonTools.Vertex { X = 5, Y = 5 }, square));
		Assert.False(PolygonTools.ContainsPoint(new PolygonTools.Vertex { X = 15, Y = 5 }, square));
		// The count stays 4, so the test that the point is contained neither adds a closing vertex
		// nor removes one.
		Assert.Equal(4, square.Count);
	}

	[Fact]
	public void LargeTextRoundTripsThroughGzipBase64()
	{
		// Seed 7 makes the text repeatable, and "é" puts non-ASCII characters through the codec.
		var random = new Random(7);
		var text = new StringBuilder();
		while (text.Length < 300000)
			text.Append("<Msg id=\"").Append(random.Next()).Append("\">é ").Append(random.NextDouble()).Append("</Msg>");
		string original = text.ToString();
		Assert.Equal(original, GzipBase64Codec.DecompressFromBase64(GzipBase64Codec.CompressToBase64(original)));
	}
}
