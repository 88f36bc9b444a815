/*
 * Component holding the failure text, which stays "Level Failed" until OverrideText replaces it.
 */
using UnityEngine;

public class LevelFailedText : MonoBehaviour
{
	[SerializeField]
	private string _text = "Level Failed";

	public string text => _text;

	public void OverrideText(string text)
	{
		_text = text;
	}
}
