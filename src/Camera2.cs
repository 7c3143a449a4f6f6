using UnityEngine;

/// <summary>
/// Keeps the camera on the player's x and y at a fixed depth.
/// </summary>
public class Camera2 : MonoBehaviour
{
    public Transform _target;

    public int cameraZ;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Looks the player up again whenever the target is gone, such as after a scene reload.
        if (!_target)
        {
            GameObject target = GameObject.FindGameObjectWithTag("Player");
            if (target)
            { _target = target.transform; }
        }
        if (_target)
        {
            transform.position = new Vector3(_target.position.x, _target.position.y, cameraZ);
        }
    }
}
