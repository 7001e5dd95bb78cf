/*
 * Computes the profession counter bonus for one actor attacking another, using the counter config
 * table.
 */
using EntityAttribute = NS_Actor.AttributeDataStruct.EntityAttribute;
using IActor = NS_Actor.IActor;
using Framework;
using UnityEngine;
/// <summary>
/// 职业相克属性
/// </summary>
public class ProfessionalRestraint : Framework.IInitializeable, IProfessionalRestraint
{
    public void Initialize()
    {

    }
    public  void UnInitialize()
    {

    }

    public float GetRestraintVal(IActor acttackActor, IActor hitActor)
    {
        float restraitVal = 0;
        // isPlayer is shared by both lookups, so if either actor is not a player it ends false and
        // the result is 0.
        bool isPlayer = true;
		int attackProfessionId = GetProfessionalId(acttackActor, ref isPlayer);
		int hitProfessionId = GetProfessionalId(hitActor, ref isPlayer);
        if (isPlayer)
        {
            dataconfig.counter attackCounter = GameKernel.GetDataCenter().GetResBinData().GetCounterConfigByID((uint)attackProfessionId);
            dataconfig.counter hitCounter = GameKernel.GetDataCenter().GetResBinData().GetCounterConfigByID((uint)hitProfessionId);
            if (!attackCounter.Invalid() && !hitCounter.Invalid())
            {
                // Table values are scaled by 0.0001, so result1 = 1500 adds 0.15. When both
                // relation1 and relation2 match the hit row's id, both results are added. Rows
                // judged invalid give 0 and are logged only in non-release builds.
                if (attackCounter.relation1 == hitCounter.id)
                {
                    restraitVal += attackCounter.result1 * 0.0001f;
                }

                if (attackCounter.relation2 == hitCounter.id)
                {
                    restraitVal += attackCounter.result2 * 0.0001f;
                }
            }
            else
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debug.LogError("职业属性克制数据表异常 !  weapontype:" + attackProfessionId + " content:" + attackCounter + " weapontype:" + hitProfessionId + " content:" + hitCounter);
                }
            }

            
            
        }
        return restraitVal;
        
    }

    /// <summary>
    /// Returns -1 and sets result false for non-players. For players it returns the ProfessionType
    /// attribute and leaves result untouched.
    /// </summary>
    int GetProfessionalId(IActor actor,ref bool result)
    {
        if (!actor.IsPlayer)
        {
			result = false;
            return -1;
        }
        return actor.GetActorData().GetIntValue((uint)EntityAttribute.ProfessionType);

    }

}
