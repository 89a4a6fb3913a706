/// <summary>
/// A plain object made once, on first GetInstance.
/// </summary>
public class Singleton<T> where T : class, new()
{
	private static T _instance;

	public static T GetInstance()
	{
		if (_instance == null)
			_instance = new T();
		return _instance;
	}
}
