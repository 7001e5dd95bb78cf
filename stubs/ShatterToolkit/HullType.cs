// Stand-in for HullType (Shatter Toolkit plugin): how the cut pieces' hulls are built.
public enum HullType
{
    FastHull,
    LegacyHull,
}
