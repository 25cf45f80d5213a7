/*
 * One shared instance loads a Texture by resource path through Resources.Load; the enum has a
 * single BODY value.
 */
using UnityEngine;

namespace com.think.manager.solider {
	public enum SoliderMaterialType { BODY }

	public class SoliderManager {
		public static SoliderManager instance = new SoliderManager();

		public Texture loadSoliderTexture(string path) {
			return Resources.Load<Texture>(path);
		}
	}
}
