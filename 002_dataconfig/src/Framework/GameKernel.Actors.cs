namespace Framework
{
    /// <summary>
    /// The kernel's members that hand on to the actors part: the actor factory (which builds
    /// heroes, players, monsters, riders, pets and beasts through their builders) and the hero.
    /// </summary>
    public partial class GameKernel
    {
        /// <summary>The actor factory, created and initialized (its builders registered) on first ask.</summary>
        public static ActorFactory GetActorFactory()
        {
            GetLevelActorMgr();
            return GetOrCreate(() =>
            {
                ActorFactory factory = new ActorFactory();
                factory.Initialize();
                return factory;
            });
        }

        /// <summary>
        /// The manager of the level's actors, registered (and initialized) with the factory so that the
        /// kernel's Update drives it: each frame it updates the components of every actor it holds.
        /// </summary>
        public static LevelActorMgr GetLevelActorMgr()
        {
            return GetOrCreate(() =>
            {
                LevelActorMgr mgr = LevelActorMgr.Instance;
                mgr.Initialize();
                return mgr;
            });
        }

        /// <summary>The hero (the player's own actor), held by the data center; null before it is created.</summary>
        public static NS_Player.IPlayer GetPlayer()
        {
            return GetDataCenter().GetHero();
        }

        /// <summary>Whether heroid is the id of the hero.</summary>
        public static bool IsHero(ulong heroid)
        {
            NS_Player.IPlayer hero = GetPlayer();
            return hero != null && hero.GetID() == heroid;
        }
    }
}
