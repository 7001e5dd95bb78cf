using IActor = NS_Actor.IActor;

/// <summary>
/// The profession counter rule the kernel hands out (ProfessionalRestraint): the extra hurt ratio
/// an attacker's profession gets against the target's.
/// </summary>
public interface IProfessionalRestraint
{
    float GetRestraintVal(IActor acttackActor, IActor hitActor);
}
