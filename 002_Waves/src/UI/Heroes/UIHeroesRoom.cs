namespace UI.Heroes
{
	/// <summary>
	/// The heroes room window, brought by its own scene.
	/// </summary>
	public class UIHeroesRoom : MonoSingletonFromScene<UIHeroesRoom>
	{
	}
}
