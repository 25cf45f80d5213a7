/*
 * Keeps the fight log panel object; its private method hides it through Utils.SetActive.
 */
using UnityEngine;

public class Pve3FightView : MonoBehaviour {
	public GameObject fightLogPanel;

	private void hideFightLogPanel() {
		Utils.SetActive(fightLogPanel, false);
	}
}
