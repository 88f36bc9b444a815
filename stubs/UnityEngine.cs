// Stand-in for the Unity engine: only the types this project uses.
using System;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public class ScriptableObject
	{
	}

	public class SerializeField : Attribute
	{
	}

	public class MultilineAttribute : Attribute
	{
	}
}
