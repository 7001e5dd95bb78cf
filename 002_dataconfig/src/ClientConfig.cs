/// <summary>
/// Client-side constants of the view-distance (fog quality) grades.
/// </summary>
public static class ClientConfig
{
    /// <summary>View-distance grades, lowest first; each is an index into the near-plane table.</summary>
    public enum FogQualityGrade
    {
        Viewer1 = 0,
        Viewer2 = 1,
        Viewer3 = 2,
        Viewer4 = 3,
        Viewer8 = 4,
    }

    // Sky/far-clip distances of the grades, in metres: VIEW_n is 1/n of the full view distance,
    // so the lowest grade (Viewer1, first in FogController's table) sees least far.
    private const float FULL_VIEW_DISTANCE = 800f;
    public const float VIEW_8_NEAR_PLANE = FULL_VIEW_DISTANCE / 8f;
    public const float VIEW_4_NEAR_PLANE = FULL_VIEW_DISTANCE / 4f;
    public const float VIEW_3_NEAR_PLANE = FULL_VIEW_DISTANCE / 3f;
    public const float VIEW_2_NEAR_PLANE = FULL_VIEW_DISTANCE / 2f;
    public const float VIEW_1_NEAR_PLANE = FULL_VIEW_DISTANCE;
}
