/*
 * Builds a LevelFailedTextOverride entirely in code by writing its private serialized fields
 * through reflection: one Japanese override text, a pack holding PackLevel1 and PackLevel2, and
 * direct levels Level1 and Level2. It then selects a language and invokes the non-public Start
 * method. Run returns the LevelFailedText it wired in, so callers read its text after Start has
 * run. Main prints that text for a language name and level id given on the command line.
 */
using System;
using System.Reflection;
using BGLib.Polyglot;
using UnityEngine.AddressableAssets;

public static class Program
{
	private const BindingFlags Instance = BindingFlags.NonPublic | BindingFlags.Instance;

	public static LevelFailedText Run(LocalizationLanguage language, string levelId)
	{
		// LanguageOverride is a non-public nested type, so its instance is made with Activator and
		// stored in an array of that exact element type.
		Type overrideType = typeof(LevelFailedTextOverride).GetNestedType("LanguageOverride", BindingFlags.NonPublic);
		object japanese = Activator.CreateInstance(overrideType);
		Set(japanese, "_language", LocalizationLanguage.Japanese);
		Set(japanese, "_overrideText", "You failed. Try again!");
		Array overrides = Array.CreateInstance(overrideType, 1);
		overrides.SetValue(japanese, 0);
		BeatmapLevelCollectionSO collection = new BeatmapLevelCollectionSO();
		Set(collection, "_beatmapLevels", new[] { Level("PackLevel1"), Level("PackLevel2") });
		BeatmapLevelPackSO pack = new BeatmapLevelPackSO();
		Set(pack, "_beatmapLevelCollection", collection);
		LevelFailedTextOverride component = new LevelFailedTextOverride();
		Set(component, "_perLanguageOverrides", overrides);
		Set(component, "_beatmapLevelPacks", new[] { new AssetReferenceT<BeatmapLevelPackSO>(pack) });
		Set(component, "_beatmapLevels", new[] { new AssetReferenceT<BeatmapLevelSO>(Level("Level1")), new AssetReferenceT<BeatmapLevelSO>(Level("Level2")) });
		LevelFailedText levelFailedText = new LevelFailedText();
		Set(component, "_levelFailedTextEffect", levelFailedText);
		Set(component, "_beatmapKey", new BeatmapKey(levelId));
		// The shared singleton keeps this value after Run returns, so every call sets it again
		// before Start.
		Localization.Instance.SelectedLanguage = language;
		typeof(LevelFailedTextOverride).GetMethod("Start", Instance).Invoke(component, null);
		return levelFailedText;
	}

	public static void Main(string[] args)
	{
		// Needs two arguments, and Enum.Parse throws on a name that is not a LocalizationLanguage
		// member.
		Console.WriteLine(Run(Enum.Parse<LocalizationLanguage>(args[0]), args[1]).text);
	}

	private static BeatmapLevelSO Level(string levelId)
	{
		BeatmapLevelSO level = new BeatmapLevelSO();
		Set(level, "_levelID", levelId);
		return level;
	}

	private static void Set(object target, string field, object value)
	{
		target.GetType().GetField(field, Instance).SetValue(target, value);
	}
}
