// Kinds of AI events that start a scenario (the second argument of MSG_SCENARIO_AI_TRIGGER, compared with the
// monster table's scenarioActionType entries), written from the AI callers. Constants of uint because the
// callers pass them as uint and compare them with uint table values. Guessed values: HP = 1, Skill = 2.
namespace Scenario
{
    public static class AI2SCENARIO_TRIGGER_TYPE
    {
        public const uint HP = 1;
        public const uint Skill = 2;
    }
}
