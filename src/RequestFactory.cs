/// <summary>
/// Sends GameServer a space-separated request: fight 7, type 0 becomes "inquiresFight 7 0".
/// </summary>
public static class RequestFactory {
	public static void sendInquiresFightRequest(int fightId, int type) {
		GameServer.send("inquiresFight " + fightId + " " + type);
	}
}
