/// <summary>
/// A level's place in level select: its index among the levels and the name of its scene, e.g. (0, "Level_1_Mouth").
/// </summary>
public class LevelSelector
{
	public int id;
	public string name;

	public LevelSelector(int _id, string _name)
	{
		id = _id;
		name = _name;
	}
}
