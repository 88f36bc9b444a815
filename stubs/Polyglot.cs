// Stand-in for the localization library BGLib.Polyglot: the selected language.
namespace BGLib.Polyglot
{
	public enum LocalizationLanguage
	{
		English,
		Japanese
	}

	public class Localization
	{
		public static Localization Instance { get; } = new Localization();

		public LocalizationLanguage SelectedLanguage { get; set; }
	}
}
