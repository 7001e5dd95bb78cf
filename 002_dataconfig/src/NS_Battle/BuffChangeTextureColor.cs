/*
 * Tints the owner's skin for the buff's lifetime. Init builds a colour from the first four
 * parameters and applies it to the body skinned mesh and one extra mesh renderer, remembering the
 * colour each accepted renderer hands back; quit writes those colours back and empties the record.
 */
using System.Collections.Generic;
using UnityEngine;

namespace NS_Battle
{
    /// <summary>
    /// 改变皮肤颜色buff
    /// </summary>
    public class BuffChangeTextureColor : BuffSkillProperty
    {
        private const string PropertyName = "_Color";
        private Color _targetColor;
        /// <summary>
        /// Maps each renderer that ChangeSkinColor accepted to the colour it returned, which is
        /// reapplied on quit.
        /// </summary>
        private readonly Dictionary<Renderer, Color> _changeDic = new Dictionary<Renderer, Color>();
        private Color _tmpColor;
        protected override void Init()
        {
            // Returns before base.Init when there is no material controller, so nothing is
            // recorded and quit has nothing to restore.
            if (ActorOwner?.matOperationCtrl == null) return;
            base.Init();
            if (BuffCfg.paramList.Count >= 4)
            {
                _changeDic.Clear();
                // Parameters are RGBA on a 0–255 scale, e.g. 255, 128, 0, 255 gives (1, about
                // 0.502, 0, 1).
                _targetColor = new Color(BuffCfg.paramList[0].value, BuffCfg.paramList[1].value,
                    BuffCfg.paramList[2].value, BuffCfg.paramList[3].value) / 255;
                DoChangeSkinColor(ActorOwner.AvatarDataCtrl.BodySkinMeshRender);
                DoChangeSkinColor(ActorOwner.AvatarDataCtrl.GetMeshrenderer(9));
            }
        }
        
        /// <summary>
        /// 修改皮肤颜色
        /// </summary>
        private void DoChangeSkinColor(Renderer renderer)
        {
            if (renderer == null)
                return;

            if (ActorOwner.matOperationCtrl.ChangeSkinColor(renderer, PropertyName, _targetColor, ref _tmpColor))
            {
                // Dictionary.Add throws on a duplicate key, so each renderer may be recorded only
                // once per Init.
                _changeDic.Add(renderer, _tmpColor);
            }
        }

        /// <summary>
        /// 还原皮肤颜色
        /// </summary>
        private void UnDoChangeSkinColor()
        {
            foreach (KeyValuePair<Renderer, Color> pair in _changeDic)
            {
                ActorOwner.matOperationCtrl.ChangeSkinColor(pair.Key, PropertyName, pair.Value, ref _tmpColor);
            }
            _changeDic.Clear();
        }

        public override void NeedExcuteIfQuit()
        {
            if (ActorOwner == null) return;
            base.NeedExcuteIfQuit();
            UnDoChangeSkinColor();
        }
    }
}
