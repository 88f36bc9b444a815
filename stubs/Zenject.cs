// Stand-in for Zenject: the attribute that marks what the injector fills.
using System;

namespace Zenject
{
	public class InjectAttribute : Attribute
	{
	}
}
