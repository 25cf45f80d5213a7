// Stand-in for the game's server, which is not rebuilt: it keeps the last request sent.
public static class GameServer {
	public static string lastRequest;

	public static void send(string request) {
		lastRequest = request;
	}
}
