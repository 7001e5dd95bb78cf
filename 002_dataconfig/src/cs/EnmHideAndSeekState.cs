/*
 * Hide and seek states: 0 none, 1 hide, 2 seek, 3 ready.
 */
namespace cs
{
    public enum EnmHideAndSeekState
    {
        ENM_H_A_S_STATE_NULL = 0,
        ENM_H_A_S_STATE_HIDE = 1,
        ENM_H_A_S_STATE_SEEK = 2,
        ENM_H_A_S_STATE_READY = 3
    }
}
