/// <summary>
/// A singleton whose instance comes from a scene.
/// </summary>
public interface IMonoSingleton
{
	void OnLoaded(string _sceneID);
}
