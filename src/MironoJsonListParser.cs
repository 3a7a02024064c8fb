using UnityEngine;
using System.Collections.Generic;
using Newtonsoft.Json;

public class MironoJsonListParser : MonoBehaviour {
	public static string dailyChallengelevelName;

	/// <summary>
	/// Reads the level list that the server sends, shipped here as Resources/levels.json; today's
	/// challenge is its first entry.
	/// </summary>
	void Awake () {
		List<LVO> levels = JsonConvert.DeserializeObject<List<LVO>>((Resources.Load("levels") as TextAsset).text);
		if (levels.Count > 0) {
			dailyChallengelevelName = levels[0].levelname;
			Menu_Vallavex.canPlayChallenge = true;
		}
	}
}
