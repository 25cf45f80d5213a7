// The start: plays the Unity player's part, building what a scene would hold, and runs each job.
using System;
using UnityEngine;
using com.think.manager.solider;

public static class Program {
	public static void Main() {
		GameObject itemObject = new GameObject();
		UILabel label = itemObject.AddComponent<UILabel>();
		Pve3FightLogItem item = itemObject.AddComponent<Pve3FightLogItem>();
		item.labelLog = label;
		item.ParentView = new GameObject().AddComponent<Pve3FightView>();
		// panel is the same object the view holds; it starts active, so the False printed below
		// comes from a later change.
		GameObject panel = item.ParentView.fightLogPanel = new GameObject();
		item.init("Round 2", 7);
		// The stub calls any OnActive method, public or private, on each component of this object;
		// finding none is not an error.
		item.gameObject.SendMessage("OnActive", SendMessageOptions.DontRequireReceiver);
		Console.WriteLine($"{label.text}: log panel shown {panel.activeSelf}, fight {GameCache.bloodBattleFightLogId}, sent {GameServer.lastRequest}");

		GameObject soliderObject = new GameObject();
		// Added first: the stub's AddComponent runs Awake at once, and GetComponent sees only
		// components already added.
		soliderObject.AddComponent<Animator>();
		SigleSoliderItem solider = soliderObject.AddComponent<SigleSoliderItem>();
		SkinnedMeshRenderer render = soliderObject.AddComponent<SkinnedMeshRenderer>();
		render.materials = new[] { new Material() };
		solider.renders = new[] { render };
		solider.materialsIndexes = new[] { 0 };
		solider.materialsType = new[] { SoliderMaterialType.BODY };
		solider.ImageName = "1x2x3";
		solider.changeImage();
		solider.IsEnemy = true;
		solider.setState(SigleSoliderItem.STATE_INFO_RUN, true);
		Console.WriteLine($"turned {soliderObject.transform.eulerAngles.y}, running {solider.animator.GetBool("Run")}, body {render.materials[0].mainTexture.name}");

		SoliderDeadAnimation dead = new GameObject().AddComponent<SoliderDeadAnimation>();
		dead.target = soliderObject;
		dead.tick = 0.25f;
		dead.duration = 1;
		dead.OnStart();
		// Visibility is printed before each Tick, so the first word is the state OnStart left;
		// each 0.3 s Tick runs only the Invokes queued before it.
		for (int frame = 0; frame < 5; frame++) {
			Console.Write(soliderObject.activeSelf ? "shown " : "hidden ");
			MonoBehaviour.Tick(0.3f);
		}
		Console.WriteLine();
	}
}
