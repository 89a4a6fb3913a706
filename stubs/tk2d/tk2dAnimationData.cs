// Stand-in for 2D Toolkit's tk2dAnimationData: the record of one sprite animator that the game's tk2dAnimationController keeps by name.
public class tk2dAnimationData
{
	public tk2dSpriteAnimator animator;

	public tk2dAnimationData(tk2dSpriteAnimator animator)
	{
		this.animator = animator;
	}
}
