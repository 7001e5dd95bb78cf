// Tests of the ai part: Behavior Designer trees built from the project's own tasks, run on
// GameObjects by the BehaviorManager from the engine's frame loop.
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime.Tasks.Basic.UnityVector3;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class AiTests
{
    static T Shared<T>(string name) where T : SharedVariable, new()
    {
        return new T { Name = name, IsShared = true };
    }

    /// <summary>
    /// A tree asset as the game loads it: repeat { MoveTowards Pos->Target; GetMagnitude Pos }.
    /// </summary>
    static ExternalBehaviorTree ChaseTree()
    {
        ExternalBehaviorTree asset = ScriptableObject.CreateInstance<ExternalBehaviorTree>();
        asset.name = "ai_test_chase";
        asset.SetVariable("Pos", new SharedVector3());
        asset.SetVariable("Target", new SharedVector3 { Value = new Vector3(10f, 0f, 0f) });
        asset.SetVariable("Dist", new SharedFloat());
        var move = new MoveTowards
        {
            currentPosition = Shared<SharedVector3>("Pos"),
            targetPosition = Shared<SharedVector3>("Target"),
            speed = 3f,
            storeResult = Shared<SharedVector3>("Pos"),
        };
        var measure = new GetMagnitude { vector3Variable = Shared<SharedVector3>("Pos"), storeResult = Shared<SharedFloat>("Dist") };
        var sequence = new Sequence();
        sequence.AddChild(move, 0);
        sequence.AddChild(measure, 1);
        var repeat = new Repeater { repeatForever = true };
        repeat.AddChild(sequence, 0);
        asset.BehaviorSource.RootTask = repeat;
        return asset;
    }

    static BehaviorTree AttachTree(string name, ExternalBehaviorTree asset, Vector3 start)
    {
        // Set up as AISystem.CreateBehavior does; the tree idles until it is enabled.
        GameObject go = new GameObject(name);
        BehaviorTree tree = go.AddComponent<BehaviorTree>();
        tree.StartWhenEnabled = false;
        tree.PauseWhenDisabled = false;
        tree.RestartWhenComplete = false;
        tree.ResetValuesOnRestart = true;
        tree.ExternalBehavior = asset;
        tree.SetVariable("Pos", new SharedVector3 { Value = start });
        return tree;
    }

    [Fact]
    public void TreeOfProjectTasksTicksEachFrameOnEveryActorWithItsOwnVariables()
    {
        ExternalBehaviorTree asset = ChaseTree();
        BehaviorTree a = AttachTree("monster_a", asset, Vector3.zero);
        BehaviorTree b = AttachTree("monster_b", asset, new Vector3(0f, 0f, 4f));
        EngineLoop.Frame();
        Assert.False(BehaviorManager.instance != null && BehaviorManager.instance.IsBehaviorEnabled(a));

        a.EnableBehavior();
        b.EnableBehavior();
        for (int i = 0; i < 5; i++) EngineLoop.Frame();

        float step = 3f * EngineLoop.FrameTime;
        Vector3 posA = (Vector3)a.GetVariable("Pos").GetValue();
        Vector3 posB = (Vector3)b.GetVariable("Pos").GetValue();
        Assert.Equal(5 * step, posA.x, 3);
        Assert.Equal(Vector3.MoveTowards(new Vector3(0f, 0f, 4f), new Vector3(10f, 0f, 0f), 5 * step).x, posB.x, 3);
        Assert.Equal(posA.magnitude, (float)a.GetVariable("Dist").GetValue(), 3);
        // The asset itself is untouched: each behavior got its own tasks and variables.
        Assert.Equal(Vector3.zero, (Vector3)asset.GetVariable("Pos").GetValue());
        Assert.NotSame(asset.BehaviorSource.RootTask, a.GetBehaviorSource().RootTask);
        Assert.Equal(TaskStatus.Running, a.ExecutionStatus);

        a.DisableBehavior(true);
        EngineLoop.Frame();
        Assert.Equal(posA, (Vector3)a.GetVariable("Pos").GetValue());
        a.EnableBehavior();
        EngineLoop.Frame();
        Assert.Equal(6 * step, ((Vector3)a.GetVariable("Pos").GetValue()).x, 3);

        Object.Destroy(a.gameObject);
        Object.Destroy(b.gameObject);
        EngineLoop.Frame();
        Assert.False(BehaviorManager.instance.IsBehaviorEnabled(b));
    }
}
