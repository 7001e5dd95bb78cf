/// <summary>
/// Outlook (appearance) commands of scene actors: WEAPON_GLORY_n names the glory outfit of weapon
/// type n, so its value is that weapon type (Player switches the actor's weaponType on them).
/// </summary>
public static class SceneActor
{
    public static class OutlookView
    {
        public static class OutlookViewCommand
        {
            public const uint WEAPON_GLORY_1 = 1;
            public const uint WEAPON_GLORY_3 = 3;
            public const uint WEAPON_GLORY_4 = 4;
            public const uint WEAPON_GLORY_5 = 5;
            public const uint WEAPON_GLORY_7 = 7;
            public const uint WEAPON_GLORY_8 = 8;
            public const uint WEAPON_GLORY_9 = 9;
        }
    }
}
