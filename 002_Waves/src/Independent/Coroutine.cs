using System.Collections;

namespace Independent
{
	/// <summary>
	/// Runs coroutines that belong to no scene object, so they go on across scene loads.
	/// </summary>
	public class Coroutine : MonoSingletonPersistent<Coroutine>
	{
		public void ProcessCoroutine(IEnumerator _routine)
		{
			StartCoroutine(_routine);
		}
	}
}
