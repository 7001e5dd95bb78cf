// Tests of the actors part. The actor classes (IActor, the builders, the factory) compile only
// together with the battle/skill system and the resource pools; until those are in, the rule
// tested here is the attribute store every actor's data writes HP and attributes into.
using NS_Actor;
using Xunit;

public class ActorsTests
{
    [Fact]
    public void AttributeStoreAnswersAKeyByObjectThenStringThenUlongThenIntAndForgetsAllOnReset()
    {
        ActorAttribute attr = new ActorAttribute();
        uint hp = (uint)CREATURE_FIELD.CREATURE_FIELD_HEALTH;
        attr.SetIntValue(hp, 7);
        Assert.Equal(7, attr.GetAttributeValue(hp));
        attr.SetUlongValue(hp, 900UL);
        Assert.Equal(900UL, attr.GetAttributeValue(hp));
        Assert.Equal(7, attr.GetIntValue(hp));
        attr.SetStringValue(hp, "full");
        Assert.Equal("full", attr.GetAttributeValue(hp));
        attr.SetObjectValue_LocalData(hp, this);
        Assert.Same(this, attr.GetAttributeValue(hp));

        attr.ResetData();
        Assert.Null(attr.GetAttributeValue(hp));
        Assert.Equal(0UL, attr.GetUlongValue(hp));
        Assert.Equal("", attr.GetStringValue(hp));
    }
}
