/*
 * Asset pointing to one level collection, so a pack reaches its levels through
 * beatmapLevelCollection.beatmapLevels.
 */
using UnityEngine;

public class BeatmapLevelPackSO : ScriptableObject
{
	[SerializeField]
	private BeatmapLevelCollectionSO _beatmapLevelCollection;

	public BeatmapLevelCollectionSO beatmapLevelCollection => _beatmapLevelCollection;
}
