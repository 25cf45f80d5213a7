/// <summary>
/// Holds one static fight log id for the whole process; it stays zero until something assigns it.
/// </summary>
public static class GameCache {
	public static int bloodBattleFightLogId;
}
