/*
 * Blinks target on and off every tick seconds after OnStart, then hides it at duration and removes
 * this component.
 */
using UnityEngine;

public class SoliderDeadAnimation : MonoBehaviour {
	
	public GameObject target { get; set; }
	public float tick { get; set; }
	public float duration { get; set; }

	public void OnStart() {
		if (target != null) {
			Utils.SetActive(target, false);
			Invoke("tickTarget", tick);
			Invoke("timeout", duration);
		}
	}

	private void tickTarget() {
		// Each call reschedules itself; only timeout stops the chain.
		Utils.SetActive(target, !Utils.IsActive(target, true));
		Invoke("tickTarget", tick);
	}

	private void timeout() {
		CancelInvoke("tickTarget");
		Utils.SetActive(target, false);
		DestroyImmediate(this);
	}
}
