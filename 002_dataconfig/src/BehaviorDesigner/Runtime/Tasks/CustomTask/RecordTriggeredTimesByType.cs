/*
 * Counts how often this node runs, and increments one of three type counters according to what
 * happened: the first when the actor was attacked, else the second when it attacked an enemy, else
 * the third.
 */
namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("Record Triggered Times By type")]
    public class RecordTriggeredTimesByType : Action
    {
        BlackBoard BB;
        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
        }

        private void RecordTriggered()
        {
            // Being attacked takes precedence: when both counts are positive, only the first type
            // counter grows.
            if (BB.GetData(BlackBoard.BB_KEY.E_BB_BEATTACKED_COUNT) > 0)
            {
                BB.SetData(BlackBoard.BB_KEY.E_BB_BEATTACKED_TYPE_COUNT1, 1 + BB.GetData(BlackBoard.BB_KEY.E_BB_BEATTACKED_TYPE_COUNT1));

                return;
            }

            if (BB.GetData(BlackBoard.BB_KEY.E_BB_ATTACKENEMY_COUNT) > 0)
            {
                BB.SetData(BlackBoard.BB_KEY.E_BB_BEATTACKED_TYPE_COUNT2, 1 + BB.GetData(BlackBoard.BB_KEY.E_BB_BEATTACKED_TYPE_COUNT2));

                return;
            }

            BB.SetData(BlackBoard.BB_KEY.E_BB_BEATTACKED_TYPE_COUNT3, 1 + BB.GetData(BlackBoard.BB_KEY.E_BB_BEATTACKED_TYPE_COUNT3));
        }

        public override TaskStatus OnUpdate()
        {
            RecordTriggered();
            // The total run counter grows on every update, whatever the type.
            BB.SetData(BlackBoard.BB_KEY.E_BB_AI_TIMES, 1 + BB.GetData(BlackBoard.BB_KEY.E_BB_AI_TIMES));
            return TaskStatus.Success;
        }

    }
}
