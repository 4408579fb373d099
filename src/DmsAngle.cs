using System;

class DmsAngle {
	private int degrees, minutes; 
	private double seconds; 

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
	/// non-negative; -12.5 gives -12°30'0". Between -1 and 0 the sign is lost because Degrees is 0.
	/// </summary>
	public DmsAngle(double d) {
		
		degrees = (int)d;
		var m = (Math.Abs(d) - Math.Abs(degrees)) * 60; 
		minutes = (int)m;
		seconds = (m - minutes) * 60;
	}

	
	public DmsAngle(int deg, int min, double sec) {
		degrees = deg;
		minutes = min;
		seconds = sec;
	}

	
	public double ToDecimalDegrees() {
		
		var subSign = Math.Abs(degrees);
			
		// Builds the magnitude first; 12°30'0" gives 12 + 0.5 = 12.5.
		var result = subSign + minutes / 60d + (double)(seconds / 3600d);
		
		// Zero degrees would divide by zero, so the result is returned unsigned.
		if (degrees == 0)
			return result;
		else
			return result * (subSign / degrees);
	}

	
	public override string ToString() {
		// Char 176 is the degree sign, giving output such as 12°30'0".
		return degrees.ToString() + (char)176 + minutes + "'" + seconds + '"';
	}
}
