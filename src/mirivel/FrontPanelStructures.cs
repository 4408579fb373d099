/*
 * Groups the state enums for the cellular, satellite, GPS LED, message and button indicators; the
 * class itself holds no fields, and its constructor does nothing.
 */
namespace mirivel
{
	public class FrontPanelStructures
	{

		public FrontPanelStructures ()
		{
		}

		public enum CellularConnectivityType {
			CellOff, 
			CellSearching,
			CellFoundNetwork,
			CellConnOpen,
			CellSimError
		}

		public enum SatStatus {
			NetworkAvailable, 
			NetworkNotFound
		}
		
		public enum GPSLedType {
			Off, 
			Searching,
			Locked
		}
		
		public enum MessageStatusType {
			Idle,
			New
		}
		public enum ButtonStatusType {
			Idle,
			AttemptingSend,
			SendOK,
			NotAllowed
		}

		public enum StatusType
		{
			SendOK,
			SendFailed
		}
	}
}
