/*
 * Pooled damage-number tip. PlayTipAnim sets a world anchor, text and Y limit, then restarts the
 * Animation. While it plays, LateUpdate re-projects the anchor into UI space every second frame,
 * unless the tip type is -1. When the animation ends, the tip asks Lua through HurtUpdateManager
 * to recycle it by instance ID, then parks itself far away and disables itself.
 */
using UnityEngine;

public class HurtUpdater : MonoBehaviour
{
    private Vector3 hudPosTmp = Vector3.zero;
    private Transform trans;

    private Vector3 farPos = Vector3.zero;

    private Camera uiSysCamera;

    public Animation anim;

    public MeshText meshText;

    public UILabel hurtLabel;

    private float maxY = 1f;

    //跟随镜头平移的补偿
    private Vector3 sceneOffset = Vector3.zero;

    private bool autoUpdate = false;

    private Vector3 tmpPos;
    /// <summary>
    /// Stored from each play call, but only its -1 check is used, through bInnnerUpdate.
    /// </summary>
    private int tipObjectType = -1;

    private bool bInnnerUpdate = false;

    private int instanceID = 0;
    private int timer = 0;
    /// <summary>
    /// Counted in LateUpdate frames, so with 2 the tip is re-projected every other frame.
    /// </summary>
    int updateInterval = 2;


    void Awake()
    {
        trans = transform;
        uiSysCamera = UISys.Instance.m_UICamera;

        instanceID = gameObject.GetInstanceID();

        farPos.Set(10000, 10000, 10000);
        if (anim == null) { Debug.LogError("请在Inspector 手动拖拽赋值预设下的Animation: tip: " + gameObject.name); }
    }


    void LateUpdate()
    {
        if (autoUpdate)
        {
            // A finished animation ends the tip's life for this use and hands it back to the Lua
            // pool.
            if (!anim.isPlaying)
            {
                HurtUpdateManager.Instance.RecycleTip(instanceID);
                StopTipAinm();
                return;
            }


            timer++;
            if (timer >= updateInterval)
            {
                // A type of -1 keeps the tip at the spot projected once in PlayTipAnim.
                if (bInnnerUpdate)
                {
                    InnnerUpdate();
                }
                timer = 0;
            }

        }

    }
    //对象池状态监听
    void OnDisable()
    {
        // enabled is still true here when the GameObject itself is deactivated, for example by the
        // pool, so the tip is reset then too.
        if (this.enabled)
        {
            StopTipAinm();
        }
    }

    void InnnerUpdate()
    {
        if (ThirdPersonCameraHall.mainCamera != null)
        {
            tmpPos = ThirdPersonCameraHall.mainCamera.WorldToScreenPoint(hudPosTmp);

            tmpPos *= ThirdPersonCameraHall.GetRatio();
            // The x and y offsets are added in scaled screen units before the UI camera
            // conversion. The z offset is applied after it.
            tmpPos.x += sceneOffset.x;
            tmpPos.y += sceneOffset.y;
            tmpPos = uiSysCamera.ScreenToWorldPoint(tmpPos);

            tmpPos.z = 0;
            tmpPos.z += sceneOffset.z;
            // Clamps the tip so it never rises above maxY in UI world space.
            if (tmpPos.y > maxY)
            {
                tmpPos.y = maxY;
            }

            if (trans.position.x != tmpPos.x || trans.position.y != tmpPos.y)
            {
                trans.position = tmpPos;
            }
        }
    }

    /// <summary>
    /// Uses Unity's destroyed-object equality on gameObject. A destroyed tip is reported to Lua for
    /// removal instead of played.
    /// </summary>
    public void PlayTipAnim(float _x, float _y, float _z, int _m_tipObjcetType, string _text, float maxY)
    {
        if (gameObject != null)
        {
            this.maxY = maxY;
            // sceneOffset is not reset here, so a plain PlayTipAnim reuses the last offset given
            // to PlayTipAnimByOffset.
            bInnnerUpdate = (_m_tipObjcetType == -1 ? false : true);
            SetTarget(_x, _y, _z);
            tipObjectType = _m_tipObjcetType;
            if (meshText)
            {
                meshText.Text = _text;
            }

            if (hurtLabel)
            {
                hurtLabel.text = _text;
            }

            // Projects once before showing, so the first visible frame is already in place.
            InnnerUpdate();
            SetUpdate(true);

            if (gameObject.activeSelf == false)
            {
                gameObject.SetActive(true);
            }
            if (this.enabled == false)
            {
                this.enabled = true;
            }
        }
        else
        {
            if (instanceID != 0)
            {
                HurtUpdateManager.Instance.ClearDestroyTipObj(instanceID);
            }
            Debug.LogWarning("HurtUpdater.PlayTipAnim Faild >>> gameObject be destroyed, lua will clear destroyed tip obj: instanceID = " + instanceID);
        }
    }

    /// <summary>
    /// The offset must be stored before PlayTipAnim, because that call projects immediately.
    /// </summary>
    public void PlayTipAnimByOffset(float _x, float _y, float _z, int _m_tipObjcetType, string _text, float maxY, float sceneOffsetX, float sceneOffsetY, float sceneOffsetZ)
    {
        SetTimeOffset(sceneOffsetX, sceneOffsetY, sceneOffsetZ);
        PlayTipAnim(_x, _y, _z, _m_tipObjcetType, _text, maxY);
    }

    public void StopTipAinm()
    {
        autoUpdate = false;
        if (trans == null)
        {
            return;
        }

        // Parks the tip at 10000 on every axis, then disables the component so LateUpdate stops.
        trans.position = farPos;

        if (anim.isPlaying)
        {
            anim.Stop();
        }
        this.enabled = false;
        timer = 0;
    }

    private void SetTarget(float _x, float _y, float _z)
    {
        hudPosTmp.x = _x;
        hudPosTmp.y = _y;
        hudPosTmp.z = _z;
    }
    //跟随镜头平移的补偿
    private void SetTimeOffset(float _x, float _y, float _z)
    {
        sceneOffset.x = _x;
        sceneOffset.y = _y;
        sceneOffset.z = _z;
    }

    private void SetUpdate(bool canUpdate)
    {

        if (canUpdate)
        {

            // Stopping before Play restarts the clip from the beginning when the tip is reused
            // mid-animation.
            if (anim.isPlaying)
            {
                anim.Stop();
            }
            anim.Play();
        }

        timer = 0;
        autoUpdate = canUpdate;
    }
}
