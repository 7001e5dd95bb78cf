// What a face bone entry changes (the face table's Property): its position, rotation or scale.
public enum FaceBonePropertyEnum
{
    Position,
    Rotation,
    Scale,
}
