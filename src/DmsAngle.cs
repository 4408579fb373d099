using System;

class DmsAngle {
	private int degrees, minutes; 
	private double seconds; 
	private bool negative;

	public bool IsNegative {
		get => negative;
	}

	public int Degrees {
		get => degrees; 
	}

	public int Minutes {
		get => minutes; 
	}

	public double Seconds {
		get => seconds; 
	}

	/// <summary>
	/// Truncates toward zero, so the sign stays on Degrees and minutes and seconds are
	/// non-negative; -12.5 gives -12°30'0". Between -1 and 0 Degrees is 0 and IsNegative keeps the sign.
	/// </summary>
	public DmsAngle(double d) {
		
		negative = d < 0;
		degrees = (int)d;
		var m = (Math.Abs(d) - Math.Abs(degrees)) * 60; 
		minutes = (int)m;
		seconds = (m - minutes) * 60;
	}

	
	public DmsAngle(int deg, int min, double sec) {
		negative = deg < 0;
		degrees = deg;
		minutes = min;
		seconds = sec;
	}

	
	public double ToDecimalDegrees() {
		
		// Builds the magnitude first; 12°30'0" gives 12 + 0.5 = 12.5.
		var result = Math.Abs(degrees) + minutes / 60d + seconds / 3600d;
		
		return negative ? -result : result;
	}

	
	public override string ToString() {
		// Char 176 is the degree sign, giving output such as 12°30'0".
		return (negative && degrees == 0 ? "-" : "") + degrees.ToString() + (char)176 + minutes + "'" + seconds + '"';
	}
}
