/// <summary>
/// Inherits all behavior from UIIconWithText and adds no members of its own.
/// </summary>
public class EnemyTipIcon : UIIconWithText
{
}
