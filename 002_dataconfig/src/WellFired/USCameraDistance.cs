/*
 * Sequencer event that sets per-layer cull distances on the Camera of the affected object, taking
 * one distance per layer index from a serialized list. Undo and stop both reset all 32 layers to
 * 0, which in Unity means the camera's far clip plane applies.
 */
using UnityEngine;
using WellFired;

namespace WellFired
{
    [USequencerFriendlyName("镜头剔除")]
    [USequencerEvent("GameLogic/CameraDistance")]
    [USequencerEventHideDuration]
    public class USCameraDistance : USEventBase
    {
        [SerializeField]
        public System.Collections.Generic.List<float> mList = null;

        Camera mCamera = null;

        override public void FireEvent()
        {
            GameObject go = AffectedObject;
            if (null != go)
            {
                // If the affected object is null, mCamera keeps whatever an earlier firing stored.
                mCamera = go.GetComponent<Camera>();
            }
            SetCameraCullDistance();
        }

        override public void ProcessEvent(float runningTime)
        {

        }

        float GetCullDistanceByLayer(int layer)
        {
            // A null list, or a layer past its end, gives 0. For example, a list of 3 values sets
            // layers 0 to 2 and leaves layers 3 to 31 at 0.
            if (null == mList || layer >= mList.Count)
            {
                return 0;
            }
            return mList[layer];
        }

        void SetCameraCullDistance(bool bDefault= false)
        {
            if (null != mCamera)
            {
                // Unity has 32 layers, so the array covers every layer index.
                float[] list = new float[32];
                for (int i = 0; i < list.Length; i++)
                {
                    if (!bDefault)
                    {
                        list[i] = GetCullDistanceByLayer(i);
                    }
                    else
                    {
                        list[i] = 0;
                    }
                }
                mCamera.layerCullDistances = list;
            }
        }

        override public void UndoEvent()
        {
            SetCameraCullDistance(true);
            base.UndoEvent();
        }

        override public void StopEvent()
        {
            SetCameraCullDistance(true);
            base.StopEvent();
        }
    }
}
