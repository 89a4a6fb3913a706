/*
 * Base for lookup of animations by id: subclasses fill the protected dictionary, and GetAnimation
 * returns null for unknown ids.
 */
using System.Collections.Generic;

public abstract class AnimationBase<T> where T : class
{
	protected Dictionary<string, T> _animations = new Dictionary<string, T>();

	protected AnimationBase()
	{
	}
	
	public virtual T GetAnimation(string _id)
	{
		if (_animations.ContainsKey(_id))
		{
			return _animations[_id];
		}
		
		return null;
	}
}
