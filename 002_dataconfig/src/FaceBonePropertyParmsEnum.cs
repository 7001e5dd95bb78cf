// Which axis of a face bone a slider moves; none for an axis the face table leaves out.
public enum FaceBonePropertyParmsEnum
{
    x,
    y,
    z,
    none,
}
