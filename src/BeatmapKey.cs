/// <summary>
/// Read-only value that wraps a level id string and returns it unchanged through levelId.
/// </summary>
public readonly struct BeatmapKey
{
	private readonly string _levelId;

	public BeatmapKey(string levelId)
	{
		_levelId = levelId;
	}

	public string levelId => _levelId;
}
