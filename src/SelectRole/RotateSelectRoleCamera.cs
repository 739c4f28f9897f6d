using UnityEngine;

/// <summary>
/// The camera of the select-role and create-role screens (Camera.main): its field of view, its
/// position and rotation, following a bind point of the model, a glide along the pinch line (from
/// the far to the close position), its blur animation and bloom colour. A drag turns the shown
/// model (select view) or the camera (create view, IsRotateCamera).
/// </summary>
public class RotateSelectRoleCamera : ComponentBase
{
    public bool IsRotateCamera { get; set; }
    /// <summary>Whether the camera plays the create scene's shot (bound to the model).</summary>
    public bool IsCreateScene { get; set; }
    /// <summary>Whether a drag is going on.</summary>
    public bool IsDrag { get; private set; }
    public SelectRoleUILogic SelectLogic { get; set; }
    /// <summary>The blur animation played, -1 when none.</summary>
    public int BlurAnimId { get; private set; } = -1;
    /// <summary>The bind point the camera follows, null when free.</summary>
    public Transform BindPoint { get { return m_BindPoint; } }

    /// <summary>Seconds of a glide along the pinch line; degrees the camera turns per pixel of drag.</summary>
    public float GlideTime = 1.0f;
    public float RotateSpeed = 0.2f;

    Transform m_BindPoint;
    Vector3 m_FromPos, m_ToPos;
    Quaternion m_FromRot = Quaternion.identity, m_ToRot = Quaternion.identity;
    float m_Pinch;
    bool m_AutoMove;
    float m_RotX, m_RotY;
    Vector3 m_LastMouse;

    public override void Awake()
    {
        CreateUpdateTimer(UpdateTimerType.FRAME);
    }

    public override void Update()
    {
        bool down = Input.GetMouseButton(0);
        if (down && IsDrag)
        {
            Vector3 delta = Input.mousePosition - m_LastMouse;
            if (!IsRotateCamera)
            {
                SelectLogic.RotateModelMove(delta);
            }
            else if ((object)m_BindPoint == null)
            {
                m_AutoMove = false;
                SetCameraRotation(m_RotX, m_RotY + delta.x * RotateSpeed);
                Camera.main.transform.localRotation = Quaternion.Euler(m_RotX, m_RotY, 0);
            }
        }
        IsDrag = down;
        m_LastMouse = Input.mousePosition;

        if (m_AutoMove)
        {
            m_Pinch = Mathf.Clamp01(m_Pinch + Time.deltaTime / GlideTime);
            m_AutoMove = m_Pinch < 1;
            UpdatePos();
        }
        if ((object)m_BindPoint != null && m_BindPoint) Follow();
    }

    /// <summary>Frees the camera when the bind point it follows is gone or hidden, or there is no model.</summary>
    public void TryRepairCameraState(GameObject model)
    {
        if ((object)m_BindPoint == null) return;
        if (model == null || !m_BindPoint || !m_BindPoint.gameObject.activeInHierarchy)
        {
            SetCameraState(null, false);
            UpdatePos();
        }
    }

    public void SetCaneraFOV(float fov, float near, float far)
    {
        Camera cam = Camera.main;
        cam.fieldOfView = fov;
        cam.nearClipPlane = near;
        cam.farClipPlane = far;
    }

    /// <summary>Makes the camera follow bindPoint (bBind), or frees it where it is.</summary>
    public void SetCameraState(Transform bindPoint, bool bBind)
    {
        m_BindPoint = bBind ? bindPoint : null;
        if ((object)m_BindPoint != null) Follow();
    }

    // The stand-in keeps local poses only: the camera takes the bind point's pose.
    void Follow()
    {
        Camera.main.transform.localPosition = m_BindPoint.localPosition;
        Camera.main.transform.localRotation = m_BindPoint.localRotation;
    }

    public void ResetCameraBlurAnimation() { BlurAnimId = -1; }

    public void PlayCameraBlurAnimation(int animId) { BlurAnimId = animId; }

    public void SetBloomColor(int rgb) { Shader.SetGlobalColor("_BloomColor", FittingTool.ConvetIntToColor(rgb)); }

    public void SetCameraPostion(Vector3 pos, Quaternion rot)
    {
        Camera.main.transform.localPosition = pos;
        Camera.main.transform.localRotation = rot;
    }

    /// <summary>The camera's pitch and yaw, from which a drag turns it.</summary>
    public void SetCameraRotation(float x, float y)
    {
        m_RotX = x;
        m_RotY = y;
    }

    /// <summary>Sets the pinch line from (far) to (close) and glides the camera along it.</summary>
    public void SetPinchPos(Vector3 from, Vector3 to, Quaternion fromRot, Quaternion toRot)
    {
        m_FromPos = from;
        m_ToPos = to;
        m_FromRot = fromRot;
        m_ToRot = toRot;
        m_Pinch = 0;
        m_AutoMove = true;
        UpdatePos();
    }

    public void StopAutoMove() { m_AutoMove = false; }

    /// <summary>Puts the free camera at its point of the pinch line.</summary>
    public void UpdatePos()
    {
        if ((object)m_BindPoint != null) return;
        Camera.main.transform.localPosition = Vector3.Lerp(m_FromPos, m_ToPos, m_Pinch);
        Camera.main.transform.localRotation = Quaternion.Lerp(m_FromRot, m_ToRot, m_Pinch);
    }
}
