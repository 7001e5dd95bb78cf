/*
 * Turns a configured ripple ID into a call on the hall camera's water wave effect. It skips the
 * call when the quality check fails, the actor is null, or the actor is a player other than the
 * hero. Config values are stored as integers in thousandths and divided down to floats here.
 */
using UnityEngine;

public class WaterWaveSkill
{
    public static void PlayWaterWave(NS_Actor.IActor actorOwner, int waterWaveID)
    {
        if (!QualitySettingMgr.CheckWaterWave())//根据手机性能启用关闭水波纹;
        {
            return;
        }

        if (!IsVisible(actorOwner))
        {
            return;
        }

        if (actorOwner != null)
        {
            dataconfig.WaterWaveEffectCfg cfg = Framework.GameKernel.GetDataCenter().GetResBinData().GetWaterWaveEffectByID((uint)waterWaveID);
            Vector4 pos;

            if (cfg.wavePlayPosType == 0)//以屏幕中心点为圆心游动
            {
                // Offsets are in thousandths of the screen, e.g. screenOffset[0] = 100 moves the
                // centre from 0.5 to 0.6.
                pos = new Vector4(0.5f + cfg.screenOffset[0] * 0.001f, 0.5f + cfg.screenOffset[1] * 0.001f, 0, 0);
            }
            else//以hero 的 spine1 为圆心游动
            {
                Vector3 pos3D = actorOwner.AvatarDataCtrl.GetPositionByEnum(NS_Actor.EnumBone.eBipSpine1);
                // Dividing the scaled screen point by Screen.width and Screen.height gives the
                // same normalized 0–1 coordinates as the centre case.
                Vector3 screenPos = ThirdPersonCameraHall.mainCamera.WorldToScreenPoint(pos3D) * ThirdPersonCameraHall.GetRatio();
                pos = new Vector4(screenPos.x / Screen.width + cfg.screenOffset[0] * 0.001f, screenPos.y / Screen.height + cfg.screenOffset[1] * 0.001f, 0, 0);
            }

            ThirdPersonCameraHall._instance.PlayWaterWaveEffect(cfg.distanceFactor * 0.001f, cfg.timeFactor * 0.001f, cfg.totalFactor * 0.001f, cfg.waveWidth * 0.001f, pos, cfg.maxWaveRadius * 0.001f, cfg.waveSpeed * 0.001f);
        }
    }

    private static bool IsVisible(NS_Actor.IActor actor)
    {
        bool result = true;
        if (null != actor)
        {
            // Other players' ripples are suppressed; only the local hero or non-player actors
            // pass.
            if (actor.IsPlayer && actor != Framework.GameKernel.GetDataCenter().GetHero())
            {
                result = false;
            }
        }
        else
        {
            result = false;
        }

        return result;
    }
}
