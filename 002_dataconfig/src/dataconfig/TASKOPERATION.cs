namespace dataconfig
{
    /// <summary>
    /// Operation kinds of an appearance option (optionsmenu.operationType): the two that paint a
    /// coloured texture onto the face, plain and rotated. No table of this client gives their
    /// numbers; 0 is an option without an operation.
    /// </summary>
    public enum TASKOPERATION
    {
        TASKOPERATION_COLOR_TEXTURE = 1,
        TASKOPERATION_COLOR_TEXTURE_RATOT = 2,
    }
}
