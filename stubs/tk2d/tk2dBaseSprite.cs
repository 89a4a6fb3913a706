// Stand-in for 2D Toolkit's sprites (tk2dSpriteDefinition, tk2dBaseSprite, tk2dSprite, tk2dSlicedSprite, tk2dClippedSprite): blank art; each sprite keeps its sprite, colour, scale and shape.
using UnityEngine;

// One picture of a sprite collection: its id, its name and its size (the art is blank: a unit square unless set).
public class tk2dSpriteDefinition
{
	public int id;
	public string name;
	public Vector3 size = new Vector3(1f, 1f, 0f);

	public Bounds GetBounds()
	{
		return new Bounds(Vector3.zero, size);
	}
}

public class tk2dBaseSprite : MonoBehaviour
{
	public Color color = Color.white;
	public Vector3 scale = Vector3.one;

	private tk2dSpriteDefinition _currentSprite = new tk2dSpriteDefinition();

	public tk2dSpriteDefinition CurrentSprite
	{
		get { return _currentSprite; }
	}

	public void SetSprite(int newSpriteId)
	{
		_currentSprite = new tk2dSpriteDefinition { id = newSpriteId, size = _currentSprite.size };
	}

	public void SetSprite(string spriteName)
	{
		_currentSprite = new tk2dSpriteDefinition { id = _currentSprite.id, name = spriteName, size = _currentSprite.size };
	}

	public void SetSpriteByID(string spriteName)
	{
		SetSprite(spriteName);
	}

	public void SetAlpha(float alpha)
	{
		color.a = alpha;
	}

	// Conveniences that the game calls on the sprite itself: they act on its game object and transform.
	public void SetActive(bool value)
	{
		gameObject.SetActive(value);
	}

	public bool activeSelf
	{
		get { return gameObject.activeSelf; }
	}

	public Vector3 position
	{
		get { return transform.position; }
		set { transform.position = value; }
	}

	public Vector3 localPosition
	{
		get { return transform.localPosition; }
		set { transform.localPosition = value; }
	}

	public Vector3 localScale
	{
		get { return transform.localScale; }
		set { transform.localScale = value; }
	}

	public Transform parent
	{
		get { return transform.parent; }
		set { transform.parent = value; }
	}
}

public class tk2dSprite : tk2dBaseSprite
{
}

// A sprite stretched to its dimensions, its borders (fractions of the sprite) kept unstretched.
public class tk2dSlicedSprite : tk2dBaseSprite
{
	public Vector2 dimensions = Vector2.one;
	public float borderLeft;
	public float borderRight;
}

// A sprite of which only ClipRect (fractions of the sprite, from its lower left corner) is shown.
public class tk2dClippedSprite : tk2dBaseSprite
{
	public Rect ClipRect = new Rect(0f, 0f, 1f, 1f);
}
