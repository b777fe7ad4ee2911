// Stand-in for Valheim, the game: plain status effect types that the plugin loads from its bundle.
public class StatusEffect : UnityEngine.ScriptableObject
{
}

public class SE_Stats : StatusEffect
{
}
