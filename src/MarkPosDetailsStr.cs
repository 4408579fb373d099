/// <summary>
/// A marked position read back from a message's text: the coordinates as degrees, minutes and
/// seconds, as degrees and decimal minutes, as decimal degrees, and the notes typed with it.
/// </summary>
struct MarkPosDetailsStr
{
	public string LatDMS, LonDMS;
	public string LatDM, LonDM;
	public float LatDec, LonDec;
	public string Notes;
}
