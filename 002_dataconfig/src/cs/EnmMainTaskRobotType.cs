namespace cs {
/// 主线任务自动执行类型
public enum EnmMainTaskRobotType
{
	/// <summary>
	/// NO is 0, so an unset automation type means the task is not run automatically.
	/// </summary>
	ENM_TASK_ROBOT_NO   = 0,   //不自动
	ENM_TASK_ROBOT_FAST = 1,   //快速
	ENM_TASK_ROBOT_SLOW = 2,   //慢速
}
}
