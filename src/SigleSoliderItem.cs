/*
 * Drives one soldier model: flips enemies, sets animator bools, and gives untextured body
 * materials a texture picked from ImageName digits.
 */
using UnityEngine;
using com.think.manager.solider;

public class SigleSoliderItem : MonoBehaviour {
	public Animator animator;
	public const string STATE_INFO_RUN = "Run";
	public const string STATE_INFO_ATTACK = "Attack";
	public const string STATE_INFO_ATTACKED = "Attacked";
	public bool IsGeneral { get; set; }
	public string ImageName { get; set; }
	public SkinnedMeshRenderer[] renders;
	public int[] materialsIndexes;
	public SoliderMaterialType[] materialsType;
	private bool mIsEnemy = false;
	private void Awake() {
		if (animator == null) {
			animator = GetComponent<Animator>();
		}
	}
	public bool IsEnemy {
		set {
			if(mIsEnemy != value) {
				mIsEnemy = value;
				// Rotates only when the flag changes, so setting the same value twice never spins
				// the model again.
				animator.transform.Rotate(new Vector3(0, 180, 0));
			}
		}
	}
	public void setState(string stateInfo, bool value) {
		animator.SetBool(stateInfo, value);
	}

	public void changeImage() {
		int imgID = 0;
		char[] chars = ImageName.ToCharArray();
		// Example: ImageName "1x2x3" gives imgID 10003 and variant 2, so the texture is
		// "10003_BODY_03"; a non-digit at index 0, 2 or 4 throws.
		imgID += System.Convert.ToInt32("" + chars[0]) * 10000;
		imgID += System.Convert.ToInt32("" + chars[4]);
		int variant = System.Convert.ToInt32("" + chars[2]);
		for (int i = 0; i < renders.Length; i++) {
			SkinnedMeshRenderer render = renders[i];
			Material[] render_materials = render.materials;
			Material render_material = render_materials[materialsIndexes[i]];
			// Only untextured body slots are swapped; the three arrays are indexed in step.
			if (render_material.mainTexture == null && materialsType[i] == SoliderMaterialType.BODY) {
				string texture_name = "" + imgID + "_BODY";
				if(variant > 0) {
					texture_name += "_0"+(variant+1).ToString();
				}
				string body_path = "Prefabs/component/fight/Fbx/" + texture_name;
				render_materials[materialsIndexes[i]] = new Material(render_material);
				render_materials[materialsIndexes[i]].mainTexture = SoliderManager.instance.loadSoliderTexture(body_path);
				// render.materials returns a copy, so the edited array must be assigned back.
				render.materials = render_materials;
			}
		}
	}
}
