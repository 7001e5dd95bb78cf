namespace NS_Actor
{
    /// <summary>Keys of an actor's stored entity values; the profession is kept under the key Player stores it with (EnumAttribute.eATTRIBUTE_PROF).</summary>
    public class AttributeDataStruct
    {
        public enum EntityAttribute
        {
            ProfessionType = EnumAttribute.eATTRIBUTE_PROF,
        }
    }
}
