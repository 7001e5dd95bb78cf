namespace dataconfig
{
	/// <summary>
	/// The weapon types of the profession table (the actor's weaponType, CREATURE_FIELD_WEAPON_TYPE):
	/// AvatarUtils picks the model suffix by them. The umbrella (CoughDrop, "_san") is 5, the type
	/// AvatarData and weaponComp treat as the two-piece umbrella; the others are numbered in the
	/// order AvatarUtils lists them, as no table of this client gives their numbers.
	/// </summary>
	public partial struct ProfessionState
	{
		public const int EWPT_Sword = 1;
		public const int EWPT_Spear = 2;
		public const int EWPT_Gun = 3;
		public const int EWPT_Stick = 4;
		public const int EWPT_CoughDrop = 5;
		public const int EWPT_Quan = 6;
		public const int EWPT_Board = 7;
		public const int EWPT_Scroll = 8;
		public const int EWPT_Mask = 9;
	}
}
