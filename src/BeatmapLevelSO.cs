/*
 * Asset whose only data is a serialized level id, which is exposed read-only as levelID.
 */
using UnityEngine;

public class BeatmapLevelSO : ScriptableObject
{
	[SerializeField]
	private string _levelID;

	public string levelID => _levelID;
}
