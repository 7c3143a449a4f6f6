/*
 * Sets a level up by hand, then drives it one step per argument. The first argument names the
 * scene; a player with body, animator and Bike and a camera object with Camera2 and QuitButton
 * follow. Each later argument becomes one message to the player or button, after which the camera
 * gets Update and one line of state is printed.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Plays the engine's part: sets the named scene's level up, then hands the bike one argument a step
/// and prints what each step leaves.
/// </summary>
public static class Example
{
    public static void Main(string[] args)
    {
        // Runs first because loading destroys every live object, so anything made before it would
        // be dead.
        SceneManager.LoadScene(args[0]);
        GameObject player = new GameObject { tag = "Player" };
        player.transform.position = new Vector3(2, 1, 0);
        Rigidbody2D body = player.AddComponent<Rigidbody2D>();
        Animator animator = player.AddComponent<Animator>();
        player.AddComponent<Bike>().speed = 10;
        GameObject camera = new GameObject();
        camera.AddComponent<Camera2>().cameraZ = -10;
        QuitButton button = camera.AddComponent<QuitButton>();
        Application.quitting += () => Console.WriteLine("Quitting");
        player.SendMessage("Start");
        // A destroyed player converts to false, so a scene load ends the run.
        for (int i = 1; i < args.Length && player; i++)
        {
            string arg = args[i];
            if (float.TryParse(arg, out float move))
            {
                Input.axes["Horizontal"] = move;
                player.SendMessage("FixedUpdate");
            }
            else if (arg == "Air")
            {
                player.SendMessage("OnCollisionExit2D");
            }
            else if (arg == "Hazard")
            {
                player.SendMessage("OnTriggerEnter2D", new GameObject().AddComponent<Collider2D>());
            }
            else if (arg == "Restart")
            {
                button.RestartLevel();
            }
            else if (arg == "Quit")
            {
                button.Quit();
            }
            else
            {
                // Any other word, such as Ground or Finish, is a collision with an object tagged
                // with it.
                Collider2D contact = new GameObject { tag = arg }.AddComponent<Collider2D>();
                player.SendMessage("OnCollisionEnter2D", new Collision2D { collider = contact });
            }
            camera.SendMessage("Update");
            Vector3 at = camera.transform.position;
            Console.WriteLine($"{arg} {body.velocity.x} {animator.GetBool("isRunning")} {animator.GetBool("isDead")} ({at.x}, {at.y}, {at.z}) {SceneManager.GetActiveScene().name}{(player ? "" : " loaded")}");
        }
    }
}
