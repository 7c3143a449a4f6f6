/*
 * Drives a 2D physics body from horizontal input and moves the player between levels. Start caches
 * the components, defaults the force multiplier and builds a map from scene names to indices.
 * FixedUpdate pushes the body only while isGrounded is set, and the collision callbacks set or
 * clear that flag. Touching a "Finish"-tagged collider loads the next numbered scene, and entering
 * any trigger reloads the current one.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Bike : MonoBehaviour
{
    private Rigidbody2D _bike;
    public float speed;
    private bool _dead; 
    private Animator _animator;
    public float _force;
    private Dictionary<string, int> _scenes;

    public bool isGrounded = true;


    void Start()
    {
        _bike = GetComponent<Rigidbody2D>();
        _dead = false;
        _animator = GetComponent<Animator>();
        _animator.SetBool("isDead", false);
        // A zero multiplier would cancel every impulse, so zero is treated as 1.
        if(_force == 0)
        {
            _force = 1;
        }
        if (_scenes == null || _scenes.Count == 0)
        {
            _scenes = new Dictionary<string, int>();
            _scenes.Add("Scene0", 0);
            _scenes.Add("Scene1", 1);
            _scenes.Add("Scene2", 2);
            _scenes.Add("Scene3", 3);
            _scenes.Add("Scene4", 4);
            _scenes.Add("Scene5", 5);
            _scenes.Add("Scene6", 6);
            _scenes.Add("Scene7", 7);
            _scenes.Add("Scene8", 8);
        }
    }

    private void FixedUpdate()
    {
        _animator.SetBool("isRunning", false);
        if (isGrounded && _bike)
        {
            float move = Input.GetAxis("Horizontal");
            if (move > 0)
            {
                _bike.AddRelativeForce(new Vector2(speed * _force * move, 0f), ForceMode2D.Impulse);
                _animator.SetBool("isRunning", true);
            }
            if (move < 0)
            {
                // Backward input gives a tenth of the push: with speed 10, _force 1 and move -1
                // the impulse is -1, against 10 forward.
                _bike.AddRelativeForce(new Vector2(speed * _force * move * 0.1f, 0f), ForceMode2D.Impulse);
                _animator.SetBool("isRunning", true);
            }
        }
    }

    private void OnCollisionStay2D(Collision2D collision)
    {
        isGrounded = true;
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {

        isGrounded = true;
        if (collision.collider.tag == "Finish")
        {

            // After the Rigidbody2D is destroyed, _bike compares as null, so FixedUpdate stops
            // pushing.
            Destroy(_bike);
            GameObject score = GameObject.FindGameObjectWithTag("Score");
            int current;
            // An unknown scene name leaves current at 0, so Scene1 loads; Scene3 gives 3 < 8 and
            // loads Scene4, while Scene8 loads InProgress.
            _scenes.TryGetValue(SceneManager.GetActiveScene().name, out current);

            if (current < _scenes.Count - 1)
            {
                SceneManager.LoadScene("Scene" + (current + 1));
            }
            else
            {
                SceneManager.LoadScene("InProgress");
            }

        }
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        Destroy(_bike);
        _animator.SetBool("isDead", true);
        SceneManager.LoadSceneAsync(SceneManager.GetActiveScene().name);
    }

    private void OnCollisionExit2D(Collision2D collision)
    {
        // Leaving any one collider clears the flag, and OnCollisionStay2D sets it again on the
        // next contact.
        isGrounded = false;
    }
}
