/*
 * Replaces the level-failed text with a language-specific message when the current level belongs
 * to a configured set of levels or packs. On start it picks the override for the selected
 * localization language. It then loads the referenced levels through Addressables and compares
 * their IDs with the injected beatmap key's level ID. Only if none match does it load the
 * referenced packs and search their level collections. The first match applies the override text
 * and stops.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BGLib.Polyglot;
using UnityEngine;
using UnityEngine.AddressableAssets;
using Zenject;

public class LevelFailedTextOverride : MonoBehaviour
{
	/// <summary>
	/// Serialized so that each language and text pair can be edited in the inspector.
	/// </summary>
	[Serializable]
	private class LanguageOverride
	{
		[SerializeField]
		private LocalizationLanguage _language;

		[SerializeField]
		[Multiline]
		private string _overrideText;

		public LocalizationLanguage language => _language;

		public string overrideText => _overrideText;
	}

	[SerializeField]
	private LanguageOverride[] _perLanguageOverrides;

	[SerializeField]
	private AssetReferenceT<BeatmapLevelPackSO>[] _beatmapLevelPacks;

	[SerializeField]
	private AssetReferenceT<BeatmapLevelSO>[] _beatmapLevels;

	[Inject]
	private readonly LevelFailedText _levelFailedTextEffect = null;

	[Inject]
	private readonly BeatmapKey _beatmapKey = default(BeatmapKey);

	protected async void Start()
	{
		LocalizationLanguage selectedLanguage = Localization.Instance.SelectedLanguage;
		// Only the first entry for a language is used. With no entry for the selected language,
		// nothing is loaded and the text stays unchanged.
		LanguageOverride overrideData = _perLanguageOverrides.FirstOrDefault((LanguageOverride data) => data.language == selectedLanguage);
		if (overrideData != null)
		{
			string levelId = _beatmapKey.levelId;
			List<Task<BeatmapLevelSO>> singles = new List<Task<BeatmapLevelSO>>(_beatmapLevels.Length);
			foreach (AssetReferenceT<BeatmapLevelSO> beatmapLevelReference in _beatmapLevels)
			{
				singles.Add(beatmapLevelReference.LoadAssetAsync<BeatmapLevelSO>().Task);
			}
			// All level loads finish before any comparison, so one slow asset delays the whole
			// check.
			BeatmapLevelSO[] loadedLevels = await Task.WhenAll(singles);
			foreach (BeatmapLevelSO beatmapLevel in loadedLevels)
			{
				if (levelId == beatmapLevel.levelID)
				{
					_levelFailedTextEffect.OverrideText(overrideData.overrideText);
					return;
				}
			}
			List<Task<BeatmapLevelPackSO>> packs = new List<Task<BeatmapLevelPackSO>>(_beatmapLevels.Length);
			foreach (AssetReferenceT<BeatmapLevelPackSO> beatmapLevelPackReference in _beatmapLevelPacks)
			{
				packs.Add(beatmapLevelPackReference.LoadAssetAsync<BeatmapLevelPackSO>().Task);
			}
			// Packs are loaded only after no single level reference matched.
			BeatmapLevelPackSO[] loadedPacks = await Task.WhenAll(packs);
			foreach (BeatmapLevelPackSO beatmapLevelPack in loadedPacks)
			{
				foreach (BeatmapLevelSO beatmapLevel2 in beatmapLevelPack.beatmapLevelCollection.beatmapLevels)
				{
					if (levelId == beatmapLevel2.levelID)
					{
						_levelFailedTextEffect.OverrideText(overrideData.overrideText);
						return;
					}
				}
			}
		}
	}
}
