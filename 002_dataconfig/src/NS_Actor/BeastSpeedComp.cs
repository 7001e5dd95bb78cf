/*
 * Speed component for actors with two speeds: while the fight flag is set, reads and writes use
 * the base SpeedComp speed, otherwise a separate stand speed.
 */
namespace NS_Actor
{
public class BeastSpeedComp : SpeedComp
{
    private float m_standSpeed;
    private bool _isFighting;
    protected float StandSpeed { get { return this.m_standSpeed; } set { this.m_standSpeed = value; } }
    
	public BeastSpeedComp()
	{
        m_type = ComponentType.COMP_BEASTSPEED_CTRL;
	}

    public override void Initialize(IActor actor)
    {
        base.Initialize(actor);
        actor.speedCtrl = this;
    }

	public override void Uninitialize()
	{
	    if (m_actor != null)
	    {
	        m_actor.speedCtrl = null;
	    }
        _isFighting = false;
        base.Uninitialize();
	}

    public override float GetSpeed()
    {
        if (_isFighting)
            return base.GetSpeed();
        else
            return StandSpeed;
    }

    public override void SetSpeed(float val)
    {
        if (_isFighting)
            base.SetSpeed(val);
        else
            StandSpeed = val;
    }

    /// <summary>
    /// Only switches which value GetSpeed and SetSpeed use; neither speed is copied into the other.
    /// </summary>
    public void ChangeFightState(bool state)
    {
        this._isFighting = state;
    }
}
}
