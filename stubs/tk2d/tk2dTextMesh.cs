// Stand-in for 2D Toolkit's tk2dTextMesh: keeps its text, colour and scale; Commit sizes its mesh from the text (a blank font of unit-square characters).
using UnityEngine;

[RequireComponent(typeof(MeshFilter))]
public class tk2dTextMesh : MonoBehaviour
{
	// The blank font: every character is one unit wide, every line one unit high, before scale.
	private const float characterWidth = 1f;
	private const float lineHeight = 1f;

	public string text = "";
	public Color color = Color.white;
	public Vector3 scale = Vector3.one;

	// Rebuilds the mesh for the current text and scale.
	public void Commit()
	{
		var filter = GetComponent<MeshFilter>();
		if (filter != null)
			filter.mesh.bounds = GetEstimatedMeshBoundsForString(text);
	}

	// The box that the string would take, centred on the text's origin.
	public Bounds GetEstimatedMeshBoundsForString(string str)
	{
		var lines = (str ?? "").Split('\n');
		int longest = 0;
		foreach (var line in lines)
			longest = Mathf.Max(longest, line.Length);
		return new Bounds(Vector3.zero, new Vector3(longest * characterWidth * Mathf.Abs(scale.x), lines.Length * lineHeight * Mathf.Abs(scale.y), 0f));
	}

	public void SetAlpha(float alpha)
	{
		color.a = alpha;
	}

	public void SetActive(bool value)
	{
		gameObject.SetActive(value);
	}
}
