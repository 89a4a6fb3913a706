using UnityEngine;

/// <summary>
/// One named sprite animation: shown while it plays, hidden when stopped.
/// </summary>
public class SpriteAnimatorEvent : MonoBehaviour
{
	public new tk2dSpriteAnimator animation;

	public bool isPlaying
	{
		get { return animation != null && animation.Playing; }
	}

	public void Play()
	{
		SetActive(true);
		if (animation != null)
			animation.Play();
	}

	public void Stop()
	{
		if (animation != null)
			animation.Stop();
		SetActive(false);
	}

	public void SetActive(bool _active)
	{
		gameObject.SetActive(_active);
	}

	public void SetAlpha(float _alpha)
	{
		if (animation != null && animation.Sprite != null)
			animation.Sprite.SetAlpha(_alpha);
	}
}
