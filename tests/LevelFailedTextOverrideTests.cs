/*
 * Runs the example setup once for each case and checks the resulting text. The override is
 * expected for Japanese on a directly listed level or on a pack level. English, or a level that is
 * not listed, keeps "Level Failed".
 */
using BGLib.Polyglot;
using Xunit;

public class LevelFailedTextOverrideTests
{
	[Theory]
	[InlineData(LocalizationLanguage.Japanese, "Level2", "You failed. Try again!")]
	[InlineData(LocalizationLanguage.Japanese, "PackLevel1", "You failed. Try again!")]
	[InlineData(LocalizationLanguage.English, "Level2", "Level Failed")]
	[InlineData(LocalizationLanguage.Japanese, "Level9", "Level Failed")]
	public void StartOverridesTextOnlyForListedLevelsInSelectedLanguage(LocalizationLanguage language, string levelId, string expected)
	{
		Assert.Equal(expected, Program.Run(language, levelId).text);
	}
}
