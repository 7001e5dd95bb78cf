// Called when a navigation move reaches its end (MoveByNavmeshComp, MonsterNavMoveComp, PlayerTransSyncComp).
public delegate void OnMoveComplete();
