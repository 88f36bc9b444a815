/*
 * Asset holding a serialized array of levels, and the getter returns that same array.
 */
using UnityEngine;

public class BeatmapLevelCollectionSO : ScriptableObject
{
	[SerializeField]
	private BeatmapLevelSO[] _beatmapLevels;

	public BeatmapLevelSO[] beatmapLevels => _beatmapLevels;
}
