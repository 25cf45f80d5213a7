/*
 * Thin wrappers over GameObject activity: one sets it, the other reads activeSelf when self is
 * true, else activeInHierarchy.
 */
using UnityEngine;

public static class Utils {
	public static void SetActive(GameObject go, bool active) {
		go.SetActive(active);
	}

	public static bool IsActive(GameObject go, bool self) {
		return self ? go.activeSelf : go.activeInHierarchy;
	}
}
