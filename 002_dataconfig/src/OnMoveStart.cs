// Called when a navigation move starts (MoveByNavmeshComp.SetCallback).
public delegate void OnMoveStart();
