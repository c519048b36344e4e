/*
 * Turns look-axis input into a clamped camera rotation each game tick, and locks the cursor at
 * start and whenever Fire1 is pressed. GameUpdate adds pitch and yaw, scaled by sensitivity and
 * frame time, clamps each with ClampAngle, and writes both as Euler angles while keeping the
 * current roll.
 */
using UnityEngine;

public class CameraLook : MainBehaviour {
    private float rotationX;
    private float rotationY;

    public float HorizontalSensitivity = 5f;

    public float VerticalSensitivity = 5f;

    public float HorizontalJoystickSensitivity = 50f;

    public float VerticalJoystickSensitivity = 50f;

    public float AccelerationCurve = 0.65f;

    //Camera view range
    public float viewRange = 60f;
    public float horizontalViewRangeNeg = 45f;
    public float horizontalViewRangePos = 45f;


    Vector2 _lookSpeed = Vector2.zero;
    Vector2 _lastInput = Vector2.zero;

    void Start() {
        Cursor.lockState = CursorLockMode.Locked;
    }

    protected override void GameUpdate() {
		

        //look
        if (Input.GetAxis("Fire1") != 0){//Respond to Fire input.
            Cursor.lockState = CursorLockMode.Locked;
        }

        Vector2 move = new Vector2(Input.GetAxis("LookHorizontal"),Input.GetAxis("LookVertical"));

        // The vertical axis drives rotationX (pitch); with viewRange 60 it stays within -60..60.
        rotationX += move.y * VerticalSensitivity * Time.deltaTime;//up/down
        rotationX = ClampAngle(rotationX, -viewRange, viewRange);//Clamp vertical viewRange

        rotationY += move.x * HorizontalSensitivity * Time.deltaTime;//left/right
        // Yaw bounds can differ on each side: the left limit is the negated
        // horizontalViewRangeNeg.
        rotationY = ClampAngle(rotationY, -horizontalViewRangeNeg, horizontalViewRangePos);

        transform.Rotate(new Vector3(0, move.x * HorizontalSensitivity * Time.deltaTime, 0));//horizontal
        transform.eulerAngles = new Vector3(rotationX, rotationY, transform.eulerAngles.z);
        _lastInput = move;
    }

    //Limit rotation
    public static float ClampAngle(float angle, float min, float max) {
        // The angle is wrapped by 360 only once before clamping, so -400 becomes -40 and then
        // stays -40 within ±60 limits.
        if (angle < -360F) {
            angle += 360F;
        }
        if (angle > 360F) {
            angle -= 360F;
        }
        return Mathf.Clamp(angle, min, max);
    }
}
