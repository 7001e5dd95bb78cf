/*
 * Procedurally animates a character's face bones every frame in three independent sections of
 * Update: an eyelid blink, a sideways eyeball glance, and a mouth twitch. Bones are found by name
 * under this transform, and the component disables itself if the first eyelid bone is absent. Each
 * section first snapshots the bones' rest pose, then runs timed phases measured from that pose,
 * then restores it. The eyelid and mouth sections compare the current pose against the pose they
 * last wrote, and they back off when something else has moved the bones. UseFaceExpressionConfig
 * can replace the tuning fields with scaled integers from a data table whose ModelID matches.
 */
using Framework;
using UnityEngine;

public class FaceExpressionComponent : MonoBehaviour
{
    /// <summary>
    /// Gate checked at the top of Update, so Stop freezes all three sections. Stop does not put the
    /// bones back to their rest pose.
    /// </summary>
    private bool canPlay = true;
    /// <summary>
    /// Looked up lazily in Update. While it exists, is enabled, is not stopped and has not finished
    /// its own eye turn, the glance section here is skipped.
    /// </summary>
    private FaceCamera Fc;

    /// <summary>
    /// Degrees added to the local Z euler angle of each eyelid bone at the peak of a blink. The
    /// right side uses the opposite sign so the two sides mirror each other.
    /// </summary>
    public float offestLEye = 50f;
    public float offestREye = -50f;
    public float offestDownLEye = 50f;
    public float offestDownREye = -50f;
    /// <summary>
    /// Eyelid timings are counted in rendered frames, not seconds, because curFrame goes up by one
    /// on each Update.
    /// </summary>
    public float upFrames = 3; // 上抬的帧速度
    public float upFramesStop = 1; // 上抬完停顿时间
    public float downFrames1 = 1; // 下拉的速度
    public float downFrames1Precent = 0.3f; // 先下拉一起后复原的比率 （这个数字越大回弹的速度变化越明显）
    public float downFrames2 = 2; // 回弹的速度 值越大 回弹的时候速度越慢 表情会越不自然
    /// <summary>
    /// Added to spaceTime only before the first blink finishes, and then set to 0. With the
    /// defaults the first blink waits 2.2 + 2 = 4.2 s and later blinks wait 2.2 s.
    /// </summary>
    private float spaceTimeClinet = 2; //表现之间生理间隔给个默认值
    /// <summary>
    /// Glance direction, either +1 or -1, chosen again at the start of each glance.
    /// </summary>
    private int EyeV = -1;

    public float spaceTime = 2.2f; //表现之间生理时间 随机
    public float EyeSpaceTime = 0.5f; // 眼睛转动之间的生理时间
    public float EyeRotaTime = 0.5f; // 眼睛转动的间隔
    public float EyeStopTime = 0.8f; // 眼睛停顿时间 
    public float EyeStopMaxTime = 0.8f; // 眼睛停顿时间
    public float EyeStopMinTime = 0.2f; // 眼睛停顿时间
    public float EyeRota = 1f; // 眼睛转动幅度 度数
    public float EyeMaxRota = 1f; // 眼睛转动幅度 度数
    public float EyeMinRota = 0.5f; // 眼睛转动幅度 度数
    public bool useRandomNum = true; // 是否随机

    /// <summary>
    /// True while a blink is running. False while the section is counting curTime toward the next
    /// blink.
    /// </summary>
    private bool isPlay;
    public int modelID;

    private GameObject LeftUpGo, LeftDownGo, RightUpGo, RightDownGo;
    private Vector3 LeftUpInintPos, RightUpInintPos;
    private Vector3 LeftDownInintPos, RightDownInintPos;
    private Quaternion LeftUpInintRota, RightUpInintRota;
    private Quaternion LeftDownInintRota, RightDownInintRota;

    /// <summary>
    /// Frame counter for the blink. The value 0 marks the first frame, when the target rotations
    /// are computed.
    /// </summary>
    private float curFrame;
    private Quaternion LeftUpGoRotation;
    private Quaternion RightUPGoRotation;
    private Quaternion LeftDownGoRotation;
    private Quaternion RightDownGoRotation;
    /// <summary>
    /// Written at the end of every blinking frame. The next frame compares these values to detect
    /// an outside change to the right-side lids; only the rotation's x component is compared.
    /// </summary>
    private Vector3 LastUpEyeGoPos; //左右眼位置相同
    private Quaternion LastUpEyeGoRot;
    private Vector3 LastDownEyeGoPos;
    private Quaternion LastDownEyeGoRot;
    /// <summary>
    /// Movement that the mouth section applied to each tracked bone on the last frame. If the next
    /// frame's measured change differs from this value, something else moved the mouth.
    /// </summary>
    private Vector3 num = Vector3.zero;
    private Vector3 num2 = Vector3.zero;
    private Vector3 num3 = Vector3.zero;

    private float curTime;
    private float curEyeTime;
    private GameObject LeftEyeGO;
    private GameObject RightEyeGO;
    private Quaternion leftEyeInitRot;
    private Quaternion rightEyeInitRot;
    private float waitTime = 5; //啥都不做度过结束的5秒

    //嘴巴
    private GameObject LeftMouthGO;
    private GameObject RightMouthGO;
    private GameObject MouthDownGO;
    private GameObject MouthUpGO;
    private Vector3 LeftMouthInitRot;
    private Vector3 RightMouthInitRot;
    private Vector3 LeftMouthInitPos;
    private Vector3 RightMouthInitPos;
    private Vector3 MouthDownInitPos;
    private Vector3 MouthUpInitPos;
    private Vector3 LastMouthGoPos;
    private Vector3 LastMouthDownPos;
    private Vector3 LastMouthUpPos;
    /// <summary>
    /// Offset per step for the mouth corners. The right corner uses the negated z value to mirror
    /// the left one.
    /// </summary>
    private Vector3 mouthPosRange = new Vector3(0.005f, 0.0013f, 0.002f);
    private Vector3 mouthRotaRange = new Vector3(5.8f, 20f, -7f);
    private Vector3 mouthDownRange = new Vector3(0f, -0.0015f, 0f);
    private Vector3 mouthUpRange = new Vector3(0f, 0.001f, 0f);
    /// <summary>
    /// True while the mouth section holds off after finding an outside change. During that time it
    /// only tracks the bones and does not move them.
    /// </summary>
    private bool isMoveMouth;

    public float mouthMoveTime = 2f; //动作时间
    public float mouthMoveStopTime = 5; //无操作超时自动恢复原位时间
    public float mouthKeepTime = 2f; //停留时间

    /// <summary>
    /// Nothing in this class sets this flag, so the mouth section runs only if its value is changed
    /// from outside this code.
    /// </summary>
    private bool mouthCanPlay;
    public float curMouthTime;

    private void Awake()
    {
    }

    // Use this for initialization
    void Start()
    {
        // Unity calls OnEnable before Start, so on the first activation the lookup runs twice, and
        // it runs again on every re-enable.
        InitNodeObj();
    }

    private void OnEnable()
    {
        InitNodeObj();
    }

    /// <summary>
    /// 初始化节点和节点初始信息
    /// </summary>
    void InitNodeObj()
    {
        // Only this lookup is checked. The later lookups call .gameObject directly, so every other
        // named bone must also exist under this transform.
        if (UnGfx.FindNode(transform, "B_eye_l02") == null)
        {
            enabled = false;
            return;
        }

        LeftUpGo = UnGfx.FindNode(transform, "B_eye_l02").gameObject;
        LeftDownGo = UnGfx.FindNode(transform, "B_eye_l06").gameObject;
        RightUpGo = UnGfx.FindNode(transform, "B_eye_r02").gameObject;
        RightDownGo = UnGfx.FindNode(transform, "B_eye_r06").gameObject;


        LeftEyeGO = UnGfx.FindNode(transform, "B_eyeball_l").gameObject;
        RightEyeGO = UnGfx.FindNode(transform, "B_eyeball_r").gameObject;

        LeftMouthGO = UnGfx.FindNode(transform, "mouth_corner_l").gameObject;
        RightMouthGO = UnGfx.FindNode(transform, "mouth_corner_r").gameObject;

        MouthDownGO = UnGfx.FindNode(transform, "mouth_downlip_mid").gameObject;
        MouthUpGO = UnGfx.FindNode(transform, "mouth_uplip_mid").gameObject;
    }

    public void Play()
    {
        canPlay = true;
    }

    public void Stop()
    {
        canPlay = false;
    }

    void Update()
    {
        if (!canPlay)
        {
            return;
        }

        if (!isPlay)
        {
            // Idle phase of the blink. The rest pose is captured only when the wait ends, so any
            // pose the bones hold at that moment becomes the pose the blink returns to.
            curTime += Time.deltaTime;
            if (curTime >= spaceTime + spaceTimeClinet)
            {
                curTime = 0;
                isPlay = true;
                curFrame = 0;
                RightUpInintPos = RightUpGo.transform.localPosition;
                RightUpInintRota = RightUpGo.transform.localRotation;
                LeftUpInintPos = LeftUpGo.transform.localPosition;
                LeftUpInintRota = LeftUpGo.transform.localRotation;
                LeftDownInintPos = LeftDownGo.transform.localPosition;
                LeftDownInintRota = LeftDownGo.transform.localRotation;
                RightDownInintPos = RightDownGo.transform.localPosition;
                RightDownInintRota = RightDownGo.transform.localRotation;
            }
        }
        else
        {
            // The check fails when something outside this method moved the right-side lids since
            // the last blinking frame. In that case the lids snap back to the captured pose and
            // the blink is abandoned until the next wait finishes.
            if (LastUpEyeGoPos != RightUpGo.transform.localPosition || LastUpEyeGoRot.x != RightUpGo.transform.localRotation.x
                || LastDownEyeGoPos != RightDownGo.transform.localPosition || LastDownEyeGoRot.x != RightDownGo.transform.localRotation.x)
            {
                //动画表情 位置错乱 眼神四射时 强制关闭动画控件 （未进入idle之前先禁用状态、）
                LeftUpGo.transform.localRotation = LeftUpInintRota;
                LeftUpGo.transform.localPosition = LeftUpInintPos;
                RightUpGo.transform.localRotation = RightUpInintRota;
                RightUpGo.transform.localPosition = RightUpInintPos;
                LeftDownGo.transform.localPosition = LeftDownInintPos;
                LeftDownGo.transform.localRotation = LeftDownInintRota;
                RightDownGo.transform.localPosition = RightDownInintPos;
                RightDownGo.transform.localRotation = RightDownInintRota;
                isPlay = false;
                curFrame = 0;
            }
            else
            {
                // The peak targets are computed once, from the captured pose, by adding each
                // offset to the Z euler angle.
                if (curFrame == 0)
                {
                    if (RightUpGo != null)
                    {
                        LeftUpGoRotation = Quaternion.Euler(new Vector3(LeftUpGo.transform.localEulerAngles.x, LeftUpGo.transform.localEulerAngles.y,
                            LeftUpGo.transform.localEulerAngles.z + offestLEye));
                        RightUPGoRotation = Quaternion.Euler(new Vector3(RightUpGo.transform.localEulerAngles.x, RightUpGo.transform.localEulerAngles.y,
                            RightUpGo.transform.localEulerAngles.z + offestREye));
                        LeftDownGoRotation = Quaternion.Euler(new Vector3(LeftDownGo.transform.localEulerAngles.x, LeftDownGo.transform.localEulerAngles.y,
                            LeftDownGo.transform.localEulerAngles.z + offestDownLEye));
                        RightDownGoRotation = Quaternion.Euler(new Vector3(RightDownGo.transform.localEulerAngles.x, RightDownGo.transform.localEulerAngles.y,
                            RightDownGo.transform.localEulerAngles.z + offestDownREye));
                    }
                }

                curFrame++;

                // With the defaults the cycle length is 3 + 1 + 2 + 1 = 7. Frames 1–3 raise the
                // lids, frame 4 holds, frame 5 is the first drop, frames 6–7 rebound, and frame 8
                // restores the pose and ends the blink.
                if (curFrame > upFrames + downFrames1 + downFrames2 + upFramesStop)
                {
                    isPlay = false;
                    curFrame = 0;
                    spaceTimeClinet = 0;
                    LeftUpGo.transform.localRotation = LeftUpInintRota;
                    LeftUpGo.transform.localPosition = LeftUpInintPos;
                    RightUpGo.transform.localRotation = RightUpInintRota;
                    RightUpGo.transform.localPosition = RightUpInintPos;
                    LeftDownGo.transform.localPosition = LeftDownInintPos;
                    LeftDownGo.transform.localRotation = LeftDownInintRota;
                    RightDownGo.transform.localPosition = RightDownInintPos;
                    RightDownGo.transform.localRotation = RightDownInintRota;
                }
                else if (curFrame <= upFrames)
                {
                    // Plain interpolation from the rest pose to the peak. With upFrames = 3 the
                    // lids reach 1/3, 2/3 and then the full offset.
                    LeftUpGo.transform.localRotation =
                        Quaternion.Slerp(LeftUpInintRota, LeftUpGoRotation, curFrame / upFrames);
                    RightUpGo.transform.localRotation =
                        Quaternion.Slerp(RightUpInintRota, RightUPGoRotation, curFrame / upFrames);
                    LeftDownGo.transform.localRotation =
                        Quaternion.Slerp(LeftDownInintRota, LeftDownGoRotation, curFrame / upFrames);
                    RightDownGo.transform.localRotation =
                        Quaternion.Slerp(RightDownInintRota, RightDownGoRotation, curFrame / upFrames);
                }
                else if (curFrame <= (upFrames + upFramesStop))
                {
                    //do nothing
                }
                else if (curFrame <= (upFrames + upFramesStop + downFrames1))
                {
                    // The upper lids slerp from their current rotation toward the target
                    // recomputed at the end of the hold. The lower lids slerp from their peak back
                    // to rest, so they have returned by the end of this phase.
                    LeftUpGo.transform.localRotation = Quaternion.Slerp(LeftUpGo.transform.localRotation,
                        LeftUpGoRotation,
                        (curFrame - upFrames - upFramesStop) / downFrames1);
                    RightUpGo.transform.localRotation = Quaternion.Slerp(RightUpGo.transform.localRotation,
                        RightUPGoRotation,
                        (curFrame - upFrames - upFramesStop) / downFrames1);
                    LeftDownGo.transform.localRotation = Quaternion.Slerp(LeftDownGoRotation, LeftDownInintRota,
                        (curFrame - upFrames - upFramesStop) / downFrames1);
                    RightDownGo.transform.localRotation = Quaternion.Slerp(RightDownGoRotation, RightDownInintRota,
                        (curFrame - upFrames - upFramesStop) / downFrames1);
                }
                else if (curFrame <= (upFrames + upFramesStop + downFrames1 + downFrames2))
                {
                    // Only the upper lids move in this phase, easing from their current rotation
                    // toward the second recomputed target. With downFrames2 = 2 the factor is 0.5
                    // and then 1.
                    LeftUpGo.transform.localRotation = Quaternion.Slerp(LeftUpGo.transform.localRotation, LeftUpGoRotation,
                        (curFrame - upFrames - upFramesStop - downFrames1) / downFrames2);
                    RightUpGo.transform.localRotation = Quaternion.Slerp(RightUpGo.transform.localRotation,
                        RightUPGoRotation, (curFrame - upFrames - upFramesStop - downFrames1) / downFrames2);
                }

                // Exact float equality: this fires only when upFrames + upFramesStop is a whole
                // number, because curFrame goes up in steps of 1. With offestLEye = 50 and the
                // default ratio 0.3, the new target is 15° below the raised pose.
                if (curFrame == (upFrames + upFramesStop))
                {
                    LeftUpGoRotation = Quaternion.Euler(new Vector3(LeftUpGo.transform.localEulerAngles.x,
                        LeftUpGo.transform.localEulerAngles.y,
                        LeftUpGo.transform.localEulerAngles.z - offestLEye * downFrames1Precent));
                    RightUPGoRotation = Quaternion.Euler(new Vector3(
                        RightUpGo.transform.localEulerAngles.x, RightUpGo.transform.localEulerAngles.y,
                        RightUpGo.transform.localEulerAngles.z - offestREye * downFrames1Precent));
                }

                // Same whole-number condition. The remaining 35° (50 × 0.7) is taken off here, so
                // the two drops together undo the full raise.
                if (curFrame == (upFrames + upFramesStop + downFrames1))
                {
                    LeftUpGoRotation = Quaternion.Euler(new Vector3(LeftUpGo.transform.localEulerAngles.x,
                        LeftUpGo.transform.localEulerAngles.y,
                        LeftUpGo.transform.localEulerAngles.z - offestLEye * (1 - downFrames1Precent)));
                    RightUPGoRotation = Quaternion.Euler(new Vector3(
                        RightUpGo.transform.localEulerAngles.x, RightUpGo.transform.localEulerAngles.y,
                        RightUpGo.transform.localEulerAngles.z - offestREye * (1 - downFrames1Precent)));
                }
            }

            // Saved after each blinking frame, including the frame that ended the blink. The next
            // blink's first frame compares against these values.
            LastUpEyeGoPos = RightUpGo.transform.localPosition;
            LastUpEyeGoRot = RightUpGo.transform.localRotation;
            LastDownEyeGoPos = RightDownGo.transform.localPosition;
            LastDownEyeGoRot = RightDownGo.transform.localRotation;
        }


        if (Fc == null)
        {
            Fc = gameObject.GetComponent<FaceCamera>();
        }

        // The glance runs only when no FaceCamera is driving the eyes, or when that camera is
        // disabled, stopped or finished with its own turn.
        if (Fc == null || !Fc.enabled || Fc.isStop || Fc.eyeRotateIsOver)
        {
            if (curEyeTime == 0)
            {
                // The integer overload excludes the upper bound, so the result is -2, -1 or 0.
                // Zero maps to +1 and the negatives map to -1, which makes a glance to the
                // negative side twice as likely.
                EyeV = Random.Range(-2, 1);
                if (EyeV >= 0)
                {
                    EyeV = 1;
                }
                else
                {
                    EyeV = -1;
                }

                if (useRandomNum)
                {
                    // The float overload includes both bounds. With the defaults the pause falls
                    // in 0.2–0.8 s and the amplitude in 0.5–1 degree.
                    EyeStopTime = Random.Range(EyeStopMinTime, EyeStopMaxTime);
                    EyeRota = Random.Range(EyeMinRota, EyeMaxRota);
                }

                if (LeftEyeGO != null)
                {
                    leftEyeInitRot = LeftEyeGO.transform.localRotation;    
                }
                        

                if (RightEyeGO != null)
                {
                    rightEyeInitRot = RightEyeGO.transform.localRotation;      
                }
                  
            }

            curEyeTime += Time.deltaTime;
            // The amount is added to the current world Y angle on every frame of the phase. The
            // total turn therefore builds up over all the frames that fall inside EyeRotaTime.
            if (curEyeTime <= EyeRotaTime)
            {
                RightEyeGO.transform.eulerAngles = new Vector3(RightEyeGO.transform.eulerAngles.x,
                    RightEyeGO.transform.eulerAngles.y + EyeRota * EyeV * (curEyeTime / EyeRotaTime),
                        RightEyeGO.transform.eulerAngles.z);
                LeftEyeGO.transform.eulerAngles = new Vector3(LeftEyeGO.transform.eulerAngles.x,
                    LeftEyeGO.transform.eulerAngles.y + EyeRota * EyeV * (curEyeTime / EyeRotaTime),
                        LeftEyeGO.transform.eulerAngles.z);
            }
            else if (curEyeTime <= EyeRotaTime + EyeStopTime)
            {
                //do nothing
            }
            else if (curEyeTime <= EyeRotaTime * 2 + EyeStopTime)
            {
                // Mirror of the outward turn, subtracting the same growing amounts. Any leftover
                // difference is removed later when the saved local rotations are restored.
                RightEyeGO.transform.eulerAngles = new Vector3(
                    RightEyeGO.transform.eulerAngles.x,
                    RightEyeGO.transform.eulerAngles.y - EyeRota * EyeV * ((curEyeTime - (EyeRotaTime + EyeStopTime)) /
                                                                           EyeRotaTime),
                    RightEyeGO.transform.eulerAngles.z);
                LeftEyeGO.transform.eulerAngles = new Vector3(LeftEyeGO.transform.eulerAngles.x,
                    LeftEyeGO.transform.eulerAngles.y - EyeRota * EyeV *
                    ((curEyeTime - (EyeRotaTime + EyeStopTime)) / EyeRotaTime),
                        LeftEyeGO.transform.eulerAngles.z);
            }
            else if (curEyeTime > EyeRotaTime * 2 + EyeStopTime + EyeSpaceTime)
            {
                curEyeTime = 0;
                LeftEyeGO.transform.localRotation = leftEyeInitRot;
                RightEyeGO.transform.localRotation = rightEyeInitRot;
            }
        }
        else
        {
            // While the camera controls the eyes, the glance timer is held at zero. The eye
            // rotations are not restored here.
            curEyeTime = 0;
        }

        if (mouthCanPlay)
        {
            // The first comparison appears twice. The outside-change test runs only after a
            // previous mouth position has been recorded and while no hold-off is active.
            if (LastMouthGoPos != Vector3.zero && LastMouthGoPos != Vector3.zero && !isMoveMouth)
            {
                // Each measured change is compared with the change this code applied last frame
                // (num, num2, num3). A mismatch means the mouth was moved by something else, so
                // the mouth resets to its rest pose and starts a hold-off.
                if (
                    LeftMouthGO.transform.localPosition - LastMouthGoPos != num ||
                    MouthDownGO.transform.localPosition - LastMouthDownPos != num2 ||
                    MouthUpGO.transform.localPosition - LastMouthUpPos != num3
                )
                {
                    LeftMouthGO.transform.localPosition = LeftMouthInitPos;
                    RightMouthGO.transform.localPosition = RightMouthInitPos;

                    MouthDownGO.transform.localPosition = MouthDownInitPos;
                    MouthUpGO.transform.localPosition = MouthUpInitPos;

                    LeftMouthGO.transform.eulerAngles = LeftMouthInitRot;
                    RightMouthGO.transform.eulerAngles = RightMouthInitRot;
                    curMouthTime = 0;
                    isMoveMouth = true;
                }
            }

            if (isMoveMouth)
            {
                // The hold-off keeps going while the bones move. Every moving frame pushes the
                // timer to waitTime, so the first still frame afterwards ends the hold-off. If the
                // bones never move, the hold-off ends after 5 s.
                if (
                    LeftMouthGO.transform.localPosition - LastMouthGoPos == num ||
                    MouthDownGO.transform.localPosition - LastMouthDownPos == num2 ||
                    MouthUpGO.transform.localPosition - LastMouthUpPos == num3
                )
                {
                    if (curMouthTime >= waitTime)
                    {
                        isMoveMouth = false;
                        curMouthTime = 0;
                    }
                }
                else
                {
                    curMouthTime = waitTime;
                }

                LastMouthGoPos = LeftMouthGO.transform.localPosition;
                LastMouthDownPos = MouthDownGO.transform.localPosition;
                LastMouthUpPos = MouthUpGO.transform.localPosition;
                // These are zero because the last positions were just set to the current ones.
                // This makes any movement on the next hold-off frame count as outside movement.
                num = LeftMouthGO.transform.localPosition - LastMouthGoPos;
                num2 = MouthDownGO.transform.localPosition - LastMouthDownPos;
                num3 = MouthUpGO.transform.localPosition - LastMouthUpPos;
                curMouthTime += Time.deltaTime;
                // Returning here skips all procedural mouth motion for the frame.
                return;
            }

            // Recorded before this frame's motion, so the differences computed at the end equal
            // exactly what this frame applied.
            LastMouthGoPos = LeftMouthGO.transform.localPosition;
            LastMouthDownPos = MouthDownGO.transform.localPosition;
            LastMouthUpPos = MouthUpGO.transform.localPosition;

            // With the defaults the cycle is 5 + 2 + 2 × 4 = 15 s. The mouth moves during the
            // first 10 s and sits still for the rest. The positions snap back to the rest pose,
            // but the rotations are re-read rather than restored.
            if (curMouthTime > mouthMoveStopTime + mouthKeepTime + mouthMoveTime * 4)
            {
                LeftMouthGO.transform.localPosition = LeftMouthInitPos;
                RightMouthGO.transform.localPosition = RightMouthInitPos;

                MouthDownGO.transform.localPosition = MouthDownInitPos;
                MouthUpGO.transform.localPosition = MouthUpInitPos;

                LeftMouthInitRot = LeftMouthGO.transform.eulerAngles;
                RightMouthInitRot = RightMouthGO.transform.eulerAngles;
                curMouthTime = 0;
            }

            // Start of a cycle: the rest pose is captured. This also runs when ResetCurTime or
            // OnDisable has set the timer to zero.
            if (curMouthTime == 0)
            {
                LeftMouthInitPos = LeftMouthGO.transform.localPosition;
                RightMouthInitPos = RightMouthGO.transform.localPosition;

                MouthDownInitPos = MouthDownGO.transform.localPosition;
                MouthUpInitPos = MouthUpGO.transform.localPosition;

                LeftMouthInitRot = LeftMouthGO.transform.eulerAngles;
                RightMouthInitRot = RightMouthGO.transform.eulerAngles;
            }

            curMouthTime += Time.deltaTime;

            if (curMouthTime <= mouthMoveTime)
            {
                // The Lerp factor is small. At 60 fps and one second in, it is 0.5 × 0.0167 ≈
                // 0.008, so each frame moves only about 0.8% of mouthPosRange toward a target that
                // itself moves along with the bone.
                var ang = (curMouthTime / mouthMoveTime) * Time.deltaTime;
                Vector3 moveV = new Vector3(LeftMouthGO.transform.localPosition.x + mouthPosRange.x,
                    LeftMouthGO.transform.localPosition.y + mouthPosRange.y,
                    LeftMouthGO.transform.localPosition.z + mouthPosRange.z);
                Vector3 moveR = new Vector3(RightMouthGO.transform.localPosition.x + mouthPosRange.x,
                    RightMouthGO.transform.localPosition.y + mouthPosRange.y,
                    RightMouthGO.transform.localPosition.z - mouthPosRange.z);
                LeftMouthGO.transform.localPosition =
                    Vector3.Lerp(LeftMouthGO.transform.localPosition, moveV, ang);
                RightMouthGO.transform.localPosition =
                    Vector3.Lerp(RightMouthGO.transform.localPosition, moveR, ang);


                MouthDownGO.transform.localPosition = Vector3.Lerp(MouthDownGO.transform.localPosition,
                    MouthDownGO.transform.localPosition + mouthDownRange, ang);

                var moveLE = new Vector3(LeftMouthGO.transform.eulerAngles.x + mouthRotaRange.x,
                    LeftMouthGO.transform.eulerAngles.y + mouthRotaRange.y,
                    LeftMouthGO.transform.eulerAngles.z + mouthRotaRange.z);
                // The right corner's X and Y rotations are subtracted, mirroring the left corner.
                // Z is added on both sides.
                var moveRE = new Vector3(RightMouthGO.transform.eulerAngles.x - mouthRotaRange.x,
                    RightMouthGO.transform.eulerAngles.y - mouthRotaRange.y,
                    RightMouthGO.transform.eulerAngles.z + mouthRotaRange.z);

                LeftMouthGO.transform.eulerAngles =
                    Vector3.Lerp(LeftMouthGO.transform.eulerAngles, moveLE, ang);
                RightMouthGO.transform.eulerAngles =
                    Vector3.Lerp(RightMouthGO.transform.eulerAngles, moveRE, ang);
            }
            else if (curMouthTime <= (mouthMoveTime + mouthKeepTime))
            {
            }
            else if (curMouthTime <= mouthMoveTime * 2 + mouthKeepTime)
            {
                // Reverse of the first phase, using the same growing factor over mouthMoveTime, so
                // the corners and lower lip drift back by roughly the amount they moved.
                var ang = ((curMouthTime - mouthMoveTime - mouthKeepTime) / mouthMoveTime) * Time.deltaTime;
                Vector3 moveV = new Vector3(LeftMouthGO.transform.localPosition.x - mouthPosRange.x,
                    LeftMouthGO.transform.localPosition.y - mouthPosRange.y,
                    LeftMouthGO.transform.localPosition.z - mouthPosRange.z);
                Vector3 moveR = new Vector3(RightMouthGO.transform.localPosition.x - mouthPosRange.x,
                    RightMouthGO.transform.localPosition.y - mouthPosRange.y,
                    RightMouthGO.transform.localPosition.z + mouthPosRange.z);
                LeftMouthGO.transform.localPosition =
                    Vector3.Lerp(LeftMouthGO.transform.localPosition, moveV, ang);
                RightMouthGO.transform.localPosition =
                    Vector3.Lerp(RightMouthGO.transform.localPosition, moveR, ang);

                MouthDownGO.transform.localPosition = Vector3.Lerp(MouthDownGO.transform.localPosition,
                    MouthDownGO.transform.localPosition - mouthDownRange, ang);

                var moveLE = new Vector3(LeftMouthGO.transform.eulerAngles.x - mouthRotaRange.x,
                    LeftMouthGO.transform.eulerAngles.y - mouthRotaRange.y,
                    LeftMouthGO.transform.eulerAngles.z - mouthRotaRange.z);
                var moveRE = new Vector3(RightMouthGO.transform.eulerAngles.x + mouthRotaRange.x,
                    RightMouthGO.transform.eulerAngles.y + mouthRotaRange.y,
                    RightMouthGO.transform.eulerAngles.z - mouthRotaRange.z);


                LeftMouthGO.transform.eulerAngles =
                    Vector3.Lerp(LeftMouthGO.transform.eulerAngles, moveLE, ang);
                RightMouthGO.transform.eulerAngles =
                    Vector3.Lerp(RightMouthGO.transform.eulerAngles, moveRE, ang);
            }
            else if (curMouthTime <= mouthMoveTime * 3 + mouthKeepTime)
            {
                // With the defaults this runs from 6 to 8 s: the lower and upper lips move by
                // mouthDownRange and mouthUpRange. The next phase, from 8 to 10 s, moves them
                // back.
                var ang = ((curMouthTime - 2 * mouthMoveTime - mouthKeepTime) / mouthMoveTime) * Time.deltaTime;
                MouthDownGO.transform.localPosition = Vector3.Lerp(MouthDownGO.transform.localPosition,
                    MouthDownGO.transform.localPosition + mouthDownRange, ang);
                MouthUpGO.transform.localPosition = Vector3.Lerp(MouthUpGO.transform.localPosition,
                    MouthUpGO.transform.localPosition + mouthUpRange, ang);
            }
            else if (curMouthTime <= mouthMoveTime * 4 + mouthKeepTime)
            {
                var ang = ((curMouthTime - 3 * mouthMoveTime - mouthKeepTime) / mouthMoveTime) * Time.deltaTime;
                MouthDownGO.transform.localPosition = Vector3.Lerp(MouthDownGO.transform.localPosition,
                    MouthDownGO.transform.localPosition - mouthDownRange, ang);
                MouthUpGO.transform.localPosition = Vector3.Lerp(MouthUpGO.transform.localPosition,
                    MouthUpGO.transform.localPosition - mouthUpRange, ang);
            }

            // This frame's applied movement is stored, so the next frame's outside-change test can
            // recognise it.
            num = LeftMouthGO.transform.localPosition - LastMouthGoPos;
            num2 = MouthDownGO.transform.localPosition - LastMouthDownPos;
            num3 = MouthUpGO.transform.localPosition - LastMouthUpPos;
        }
    }

    public void SetModelID(int ID)
    {
        modelID = ID;
    }

    /// <summary>
    /// Restarts every timer without changing isPlay or the bone poses. If a blink is in progress,
    /// its next frame recomputes the peak targets from the current pose.
    /// </summary>
    public void ResetCurTime()
    {
        curMouthTime = 0;
        curFrame = 0;
        curTime = 0;
        curEyeTime = 0;
    }

    private void OnDisable()
    {
        // Lids are restored only when a blink was in progress, and eyeballs only when a glance had
        // started. The mouth is not restored, only its timer is cleared.
        if (LeftUpGo != null)
        {
            if (isPlay)
            {
                LeftUpGo.transform.localRotation = LeftUpInintRota;
                LeftUpGo.transform.localPosition = LeftUpInintPos;
                RightUpGo.transform.localRotation = RightUpInintRota;
                RightUpGo.transform.localPosition = RightUpInintPos;
                LeftDownGo.transform.localPosition = LeftDownInintPos;
                LeftDownGo.transform.localRotation = LeftDownInintRota;
                RightDownGo.transform.localPosition = RightDownInintPos;
                RightDownGo.transform.localRotation = RightDownInintRota;
            }
        }

        if (curEyeTime > 0)
        {
            LeftEyeGO.transform.localRotation = leftEyeInitRot;
            RightEyeGO.transform.localRotation = rightEyeInitRot;
        }

        curMouthTime = 0;

        curFrame = 0;
        curTime = 0;
        curEyeTime = 0;

        isPlay = false;
    }

    public void UseFaceExpressionConfig()
    {
        // Values in the table are integers. They are scaled here: eye offsets by 0.01, timings and
        // angles by 0.1, and mouth positions by 0.0001.
        dataconfig.faceExpressionArray narratorArray = null;
        {
            narratorArray = GameKernel.GetDataCenter().GetResBinData().GetfaceExpressionArray();
        }

        if (narratorArray != null)
        {
            for (int i = 0; i < narratorArray.items.Count; ++i)
            {
                // A row applies when its ModelID equals either the player's Model_level value or
                // this component's modelID. Every matching row is applied in order, so the last
                // match wins. If no row matches, the current values stay.
                if (narratorArray.items[i].ModelID != GameKernel.GetDataCenter().GetPlayerData().GetIntValue(DataType.Model_level)
                    && narratorArray.items[i].ModelID != modelID)
                {
                    continue;
                }

                var item = narratorArray.items[i];

                offestDownLEye = item.offestDownLEye * 0.01f;
                offestDownREye = item.offestDownREye * 0.01f;
                offestLEye = item.offestLEye * 0.01f;
                offestREye = item.offestREye * 0.01f;
                // For example, a stored upFrames of 30 becomes 3 frames, and a spaceTime of 22
                // becomes 2.2 s.
                upFrames = item.upFrames * 0.1f;
                downFrames1 = item.downFrames1 * 0.1f;
                downFrames2 = item.downFrames2 * 0.1f;
                downFrames1Precent = item.downFrames1Precent * 0.01f;
                upFramesStop = item.upFramesStop * 0.1f;
                spaceTime = item.spaceTime * 0.1f;
                EyeSpaceTime = item.EyeSpaceTime * 0.1f;
                EyeRotaTime = item.EyeRotaTime * 0.1f;
                // Index 0 is the lower bound and index 1 the upper bound of the random ranges used
                // when a glance starts. EyeStopTime and EyeRota themselves are not set here.
                EyeStopMinTime = item.EyeStopTime[0] * 0.1f;
                EyeStopMaxTime = item.EyeStopTime[1] * 0.1f;
                EyeMinRota = item.EyeRota[0] * 0.1f;
                EyeMaxRota = item.EyeRota[1] * 0.1f;
                mouthMoveTime = item.mouthMoveTime * 0.1f;
                mouthMoveStopTime = item.mouthMoveStopTime * 0.1f;
                mouthKeepTime = item.mouthKeepTime * 0.1f;
                mouthPosRange = new Vector3(item.mouthPosRange[0] * 0.0001f, item.mouthPosRange[1] * 0.0001f,
                    item.mouthPosRange[2] * 0.0001f);
                mouthRotaRange = new Vector3(item.mouthRotaRange[0] * 0.1f, item.mouthRotaRange[1] * 0.1f,
                    item.mouthRotaRange[2] * 0.1f);
                mouthDownRange = new Vector3(item.mouthDownRange[0] * 0.0001f, item.mouthDownRange[1] * 0.0001f,
                    item.mouthDownRange[2] * 0.0001f);
                mouthUpRange = new Vector3(item.mouthUpRange[0] * 0.0001f, item.mouthUpRange[1] * 0.0001f,
                    item.mouthUpRange[2] * 0.0001f);
            }
        }
    }
}
