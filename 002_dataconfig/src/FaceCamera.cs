/*
 * Turns a character's head and eyeball bones toward the main camera each frame while the camera is
 * within startDistance of the head, and eases them back to their idle rotations when the camera is
 * farther away or a rest is requested. The bones are found by name among the child transforms in
 * Start and OnEnable, and their idle local rotations are recorded then. LateUpdate first restores
 * the head rotation it saved at the end of the previous frame, so the animated pose is replaced by
 * the smoothed value. It then moves the eyes before the head and checks whether a requested rest
 * has finished. SetRestHead switches between tracking and resting.
 */
using UnityEngine;

public class FaceCamera : MonoBehaviour
{
    /// <summary>
    /// Head-local direction used as the face's forward. It is converted to world space with
    /// headTransform.TransformDirection and normalized before each use.
    /// </summary>
    public Vector3 forward = new Vector3(-0.12f, 0.44f, 0f);
    public float eyeSpeed = 10;

    public float headSpeed = 8f;
    public float headAccSpeed = 10f;

    /// <summary>
    /// Set once the eyes reach their target. RotateEyes clears it whenever the camera position or
    /// the character's euler angles changed since the last frame, so tracking resumes.
    /// </summary>
    public bool eyeRotateIsOver = false;
    public bool isRest = false; //是否停止转动
    public bool isEyeFinish = false; //是否看完
    public bool isHeadFinish = false;//头部动作完成
    public bool isStop = false; //是否停止转动
    private Vector3 lastCameraPos = Vector3.zero;
    private Vector3 heroLastAngle = Vector3.zero;
    public Quaternion q;
    
    public float headHorizontalMax = 0.65f;
    public float headVerticalMax = 0.35f;
    public float headVerticalMin = -0.4f;

    public float eyeHorizontalMax = 0.4f;
    public float eyeVerticalMax = 3f;

    public float verticalCoef = 100f;

    public float startDistance=3.5f;

    /// <summary>
    /// This starting value is replaced by the head bone's own local rotation when RecordInitValue
    /// finds the bone.
    /// </summary>
    private Quaternion headIdleLocalRot = new Quaternion(0.0488f, 0.0151f, 0.0598f, 0.9969f);

    private Quaternion leftEyeIdleLocalRot = Quaternion.Euler(-80, 90, 0);
    private Quaternion rightEyeIdleLocalRot = Quaternion.Euler(-80, 90, 180);
    
    private Transform headTransform;
    private Transform bodyTransform;
    private Transform rightEyeTrans;
    private Transform leftEyeTrans;

    
    /// <summary>
    /// Written at the end of LateUpdate and applied again at its start, so head smoothing continues
    /// from the previous frame's result rather than from the animated pose.
    /// </summary>
    private Quaternion lastFrameRotation;

    
    public float headVerticalOffset = -0.24f;//头部瞄准的Y轴偏差
    public float bodyOffset = 20f;//完全瞄准时，身体转动的偏移量

    public bool isEnabled = true; //主动开启

    /// <summary>
    /// Helper object created under the body bone on the first tracking frame. Its yaw of bodyOffset
    /// degrees gives the reference forward for head yaw. ResetTrans destroys it.
    /// </summary>
    private Transform tempTrans;

    private bool hasReturned;

    /// <summary>
    /// Config values are stored as integers. Most are divided by 100, while bodyOffset and
    /// startDistance are divided by 10 and eyeSpeed is not scaled; for example, StartDistance 35
    /// becomes 3.5. VerticalMin is negated. If the lookup is invalid, every field keeps its current
    /// value.
    /// </summary>
    public void SetDataByConfigID(uint id, uint scence, uint weaponType)
    {
        dataconfig.FaceCamera tempstruct = NS_DataCenter.ResBinData.Instance.GetFaceCameraConfigByID(id, scence, weaponType);
        if (!tempstruct.Invalid())
        {
            forward = new Vector3(tempstruct.Forward[0] / 100.0f, tempstruct.Forward[1] / 100.0f, tempstruct.Forward[2] / 100.0f);
            headHorizontalMax = tempstruct.HorizontalMax/100.0f;
            headVerticalMax = tempstruct.VerticalMax / 100.0f;
            headVerticalMin = -tempstruct.VerticalMin / 100.0f;
            eyeSpeed = tempstruct.EyeSpeed;
            headSpeed = tempstruct.HeadSpeed/ 100.0f;
            headAccSpeed = tempstruct.HeadAccSpeed / 100.0f;
            headVerticalOffset = tempstruct.HeadVerticalOffset/ 100.0f;
            bodyOffset = tempstruct.BodyOffset / 10.0f;
            startDistance = tempstruct.StartDistance / 10.0f;
        }
    }

    private void Start()
    {
        RecordInitValue();
    }

    /// <summary>
    /// 记录初始化中关键骨骼点的位置
    /// </summary>
    private void RecordInitValue()
    {
        // The array includes this object's own transform. A bone that is not found stays null, and
        // the code that uses it checks for null first.
        Transform[] ts = this.GetComponentsInChildren<Transform>();
        foreach (Transform t in ts)
        {
            if (t.name == "Bip001 Head")
            {
                headTransform = t;
                headIdleLocalRot = headTransform.localRotation;
            }
            if (t.name == "zhongxin")
            {
                bodyTransform = t;
            }
            if (t.name == "B_eyeball_r")
            {
                rightEyeTrans = t;
                rightEyeIdleLocalRot = t.localRotation;
            }
            if (t.name == "B_eyeball_l")
            {
                leftEyeTrans = t;
                leftEyeIdleLocalRot = t.localRotation;
            }
        }
    }
    /// <summary>
    /// 打开时的设置
    /// </summary>
    private void OnEnable()
    {
        RecordInitValue();
        // Seeds lastFrameRotation from the current head pose, so the first LateUpdate after
        // enabling does not snap the head to an old rotation.
        BackTrans();
    }
    /// <summary>
    /// 关闭时的设置
    /// </summary>
    public void InitBoolValue()
    {
        isRest = false;
        isEyeFinish = false;
        isHeadFinish = false;
        isStop = false;
    }
    private void BackTrans()
    {
        if (headTransform != null)
        {
            lastFrameRotation = headTransform.localRotation; 
        }
    }

    private void OnDisable()
    {
        InitBoolValue();
        // Clears the flags, puts the eyes back to idle and destroys the helper object. The head
        // rotation is not reset here.
        ResetTrans();
    }


    /// <summary>
    /// 转到初始位置
    /// </summary>
    private void ResetTrans() 
    {
        if (leftEyeTrans != null)
        {
            leftEyeTrans.localRotation = leftEyeIdleLocalRot; 
        }
        if (rightEyeTrans != null)
        {
            rightEyeTrans.localRotation = rightEyeIdleLocalRot;
        }
        if (tempTrans != null)
        {
            GameObject.Destroy(tempTrans.gameObject);
            tempTrans = null;
        }
    }

    private void RotateEyes()
    {
        if (leftEyeTrans == null || rightEyeTrans == null)
        {
            return;
        }

        // Reads ThirdPersonCameraHall.mainCamera without a null check; LateUpdate checks for null
        // before calling this method.
        Vector3 cameraPos = ThirdPersonCameraHall.mainCamera.transform.position;
        
        if (lastCameraPos != cameraPos || heroLastAngle != transform.eulerAngles)
        {
            eyeRotateIsOver = false;
        }

        lastCameraPos = cameraPos;
        heroLastAngle = transform.eulerAngles;
        
        // While resting, the eyes ease back to idle and isEyeFinish is set once both match. Once
        // isStop is set, the eyes stop moving.
        if (isRest)
        {
            if (isStop)
                return;  
            leftEyeTrans.localRotation = Quaternion.Lerp(leftEyeTrans.localRotation, leftEyeIdleLocalRot, Time.deltaTime * eyeSpeed);
            rightEyeTrans.localRotation = Quaternion.Lerp(rightEyeTrans.localRotation, rightEyeIdleLocalRot, Time.deltaTime * eyeSpeed);
            isEyeFinish = equalDoubleDot(leftEyeTrans.localRotation, leftEyeIdleLocalRot, rightEyeTrans.localRotation, rightEyeIdleLocalRot);
            return;
        }

        if (eyeRotateIsOver == true) //眼部已看完
        {
            return;
        }

        if (Vector3.Distance(cameraPos, headTransform.position) <= startDistance)
        {
            // The yaw is measured in the XZ plane as the angle in radians between the face's
            // forward and the direction to the camera. It is clamped to [0, eyeHorizontalMax],
            // then made negative when the camera lies at negative local z in head space.
            Vector3 forwrd = headTransform.TransformDirection(forward).normalized;
            Vector3 dir = (cameraPos - headTransform.position).normalized;

            Vector2 v1 = new Vector2(dir.x, dir.z).normalized;
            Vector2 v2 = new Vector2(forwrd.x, forwrd.z).normalized;

            float rotateHorizontalAngle = Mathf.Clamp(Mathf.Acos(Mathf.Clamp(Vector2.Dot(v1, v2), -1f, 1f)), 0, eyeHorizontalMax);
            if (headTransform.worldToLocalMatrix.MultiplyPoint(cameraPos).z < 0)
            {
                rotateHorizontalAngle = -rotateHorizontalAngle;
            }

            float rotateVerticalAngle = Mathf.Clamp((forwrd - dir).y * verticalCoef, -eyeVerticalMax, eyeVerticalMax);
            var angle = Quaternion.Dot(leftEyeTrans.localRotation, Quaternion.Euler(new Vector3(leftEyeIdleLocalRot.eulerAngles.x, leftEyeIdleLocalRot.eulerAngles.y, -40 * rotateHorizontalAngle + leftEyeIdleLocalRot.eulerAngles.z)));

            // The target adds -40 times the yaw to the idle Z euler angle; for example, the
            // maximum yaw of 0.4 gives -16 degrees.
            Quaternion leftTaregtQua = Quaternion.Euler(new Vector3(leftEyeIdleLocalRot.eulerAngles.x, leftEyeIdleLocalRot.eulerAngles.y, -40 * rotateHorizontalAngle + leftEyeIdleLocalRot.eulerAngles.z));
            Quaternion rightTaregtQua = Quaternion.Euler(new Vector3(rightEyeIdleLocalRot.eulerAngles.x, rightEyeIdleLocalRot.eulerAngles.y, -40 * rotateHorizontalAngle + rightEyeIdleLocalRot.eulerAngles.z));

            // Quaternion.Lerp clamps t to [0,1]. At 60 fps with eyeSpeed 10, t is about 0.17, so
            // each frame covers about a sixth of the remaining gap.
            leftEyeTrans.localRotation = Quaternion.Lerp(leftEyeTrans.localRotation, leftTaregtQua, Time.deltaTime * eyeSpeed);
            rightEyeTrans.localRotation = Quaternion.Lerp(rightEyeTrans.localRotation, rightTaregtQua, Time.deltaTime * eyeSpeed);

            eyeRotateIsOver = equalDoubleDot(leftEyeTrans.localRotation, leftTaregtQua, rightEyeTrans.localRotation, rightTaregtQua);
        }
        else
        {
            leftEyeTrans.localRotation = Quaternion.Lerp(leftEyeTrans.localRotation, leftEyeIdleLocalRot, Time.deltaTime * eyeSpeed);
            rightEyeTrans.localRotation = Quaternion.Lerp(rightEyeTrans.localRotation, rightEyeIdleLocalRot, Time.deltaTime * eyeSpeed);
            eyeRotateIsOver = equalDoubleDot(leftEyeTrans.localRotation, leftEyeIdleLocalRot, rightEyeTrans.localRotation, rightEyeIdleLocalRot);
        }
    }

    /// <summary>
    /// Convergence test that RotateEyes uses both for tracking and for rest.
    /// </summary>
    private bool equalDoubleDot(Quaternion leftRota,Quaternion leftRota2,Quaternion rightRota,Quaternion rightRota2)
    {
        float leftRotation = Quaternion.Dot(leftRota, leftRota2);
        float rightRotaion = Quaternion.Dot(rightRota, rightRota2);
        // True only when both dot products are within Quaternion.kEpsilon of ±1, so this holds
        // once both pairs are aligned. The absolute value treats q and -q as
        // the same rotation.
        if (System.Math.Abs(leftRotation) > 1f - Quaternion.kEpsilon && System.Math.Abs(rightRotaion) > 1f - Quaternion.kEpsilon)
        {
            return true;
        }
        return false;
    }

    private void RotateHead()
    {
        // Head motion needs the body bone, because the helper object is parented to it.
        if (bodyTransform == null) return;
        if (isRest)
        {
            if (isStop)
                return;  
            headTransform.localRotation = Quaternion.Slerp(headTransform.localRotation, headIdleLocalRot, Time.deltaTime * headSpeed);
            // Once the head is close enough to idle, it snaps to the exact idle rotation and marks
            // the head as finished.
            if (System.Math.Abs(Quaternion.Dot(headTransform.localRotation, headIdleLocalRot)) > 1f - Quaternion.kEpsilon)
            {
                isHeadFinish = true;
                headTransform.localRotation = headIdleLocalRot;
            }
        }
        else
        {
            Vector3 cameraPos = ThirdPersonCameraHall.mainCamera.transform.position;
            if (Vector3.Distance(cameraPos, headTransform.position) <= startDistance)
            {
                if (tempTrans == null)
                {
                    var temp = new GameObject("temp");
                    tempTrans = temp.transform;
                    tempTrans.parent = bodyTransform.transform;
                    tempTrans.localPosition = Vector3.zero;
                    tempTrans.localScale = Vector3.one;
                }
                // Reapplied every frame, so a changed bodyOffset takes effect at once.
                tempTrans.localEulerAngles = new Vector3(0, bodyOffset, 0);
                
                var zVector = tempTrans.TransformDirection(Vector3.forward);
                var tempaVector = (cameraPos - headTransform.position).normalized;
                var e1 = headTransform.TransformDirection(forward).normalized;

                Vector2 rightv = new Vector2(tempaVector.x, tempaVector.z);//主角到摄像机的向量
                Vector2 forewardv = new Vector2(zVector.x, zVector.z);//人物前方的向量
                Vector2 lrv = new Vector2(e1.x, e1.z).normalized;
                // angle1 is the cosine between the camera direction and the helper's forward.
                // rotateHorizontalAngle is a dot product with the face forward, using a horizontal
                // vector that is not normalized, so its value is at most 1 in magnitude. It only
                // affects the Slerp speed.
                var angle1 = Vector2.Dot(rightv.normalized, forewardv.normalized);
                float rotateHorizontalAngle = Vector2.Dot(rightv, lrv);//计算点乘，是否在旋转角度内
                float rotateHorizontalAngle2 = Mathf.Acos(Mathf.Clamp(angle1, -1, 1));//计算水平方向的旋转角度

                float y = (cameraPos - headTransform.position).normalized.y;

                y += headVerticalOffset;
                if (y == 0)
                    y = 0.00001f;
                // A camera on the helper's +X side turns the yaw negative.
                if (tempTrans.worldToLocalMatrix.MultiplyPoint(cameraPos).x > 0)
                {
                    rotateHorizontalAngle2 = -rotateHorizontalAngle2;
                }

                rotateHorizontalAngle2 = Mathf.Clamp(rotateHorizontalAngle2, -headHorizontalMax, headHorizontalMax);
                y = Mathf.Clamp(y, headVerticalMin, headVerticalMax);//clamp旋转角度在规定范围类，竖直方向
                // The target quaternion is built directly from components. The value named w goes
                // into the Y slot and W is 1. Example: yaw 0.4 and y 0.2 give x 0.2, z 0.1, w
                // 0.05+0.02=0.07, so q is (0.2, 0.07, 0.1, 1).
                var x = rotateHorizontalAngle2 / 2;
                var z = y / 2;
                var w = x / 4 + x * z;
                var q = new Quaternion(x, w, z, 1);
                // The rate rises as the face turns away from the camera. With the defaults 8 and
                // 10 and a dot product of 0.5, the factor is 8 + 0.5*10 = 13.
                headTransform.localRotation = Quaternion.Slerp(headTransform.localRotation, q, Time.deltaTime * (headSpeed + (1 - Mathf.Abs(rotateHorizontalAngle)) * headAccSpeed));
            }
            else
            {
                headTransform.localRotation = Quaternion.Slerp(headTransform.localRotation, headIdleLocalRot, Time.deltaTime * headSpeed);
            }
        }
    }
    
    /// <summary>
    /// 后期操作
    /// </summary>
    private void LateUpdate()
    {
        // Disabling here means that re-enabling runs OnEnable, which searches for the bones again.
        if (ThirdPersonCameraHall.mainCamera == null || headTransform == null)
        {
            this.enabled = false;
            return;
        }

        headTransform.localRotation = lastFrameRotation;

        // While useLocalRotation is true, tracking and rest are skipped, so a pending rest never
        // completes.
        if (useLocalRotation)
        {
            headTransform.localRotation = localRotation;
        }
        else
        {
            RotateEyes();
            RotateHead();
            // When a rest is complete, isStop freezes the eyes and head. If isEnabled is true, the
            // flags are cleared and the component disables itself, which runs OnDisable.
            if (isEyeFinish && isHeadFinish && isRest) //表示已经复原完成
            {
                isStop = true;
                if (isEnabled)//主动开启的情况下,关闭掉此次脚本
                {
                    isRest = false;
                    isStop = false;
                    isEyeFinish = false;
                    isHeadFinish = false;
                    this.enabled = false;
                }
            }
        }
        lastFrameRotation = headTransform.localRotation;
        // Public copy of the final head rotation for this frame.
        q =headTransform.localRotation;
    }

    /// <summary>
    /// 设置休息状态可以传递额外参数。
    /// </summary>
    /// <param name="value"></param>
    /// <param name="value2">主动开启和关闭</param>
    public void SetRestHead(bool value,bool value2 = true)
    {
        // Starting a rest snaps the eyes to idle and destroys the helper, while the head eases
        // back in RotateHead. Ending a rest reseeds lastFrameRotation from the current head
        // rotation.
        isRest = value;
        isEnabled = value2;
        isStop = false;
        if (isRest)
        {
            ResetTrans();
        }
        else
        {
            BackTrans();
        }
    }

    /// <summary>
    /// When true, LateUpdate applies localRotation to the head instead of running tracking and
    /// rest.
    /// </summary>
    public bool useLocalRotation;
    public Quaternion localRotation;
}
