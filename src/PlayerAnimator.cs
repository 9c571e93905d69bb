/*
 * Drives the player's Animator each frame from static state read off RunnerPlayerController,
 * Bounce and TrashCollection, plus presses of the left and right arrow keys. Start caches the
 * Animator and clears Right and Left. Update then sets bools for side moves, turning, wall hits
 * and the two game-over causes, and plays the wall-hit game-over states directly.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayerAnimator : MonoBehaviour
{
    public Animator anim;
    public float health;
    public virtual void Start()
    {
        anim = GetComponent<Animator>();
        anim.SetBool("Right", false);
        anim.SetBool("Left", false);
    }

    public virtual void Update()
    {
        // With health at or below 1 and no bounce, Right or Left is picked at random each frame;
        // Update only ever sets these true, so only Start clears them.
        if (!(RunnerPlayerController.health > 1) && !Bounce.bounceRight && !Bounce.bounceLeft)
        {
            int side;
            side = UnityEngine.Random.Range(1, 3);
            if (side == 1)
            {
                anim.SetBool("Right", true);
            }
            if (side == 2)
            {
                anim.SetBool("Left", true);
            }
        }
        if (!RunnerPlayerController.turnRotation)
        {
            if (Input.GetKeyDown("right"))
            {
                anim.SetBool("RightMove", true);
            }
            if (Input.GetKeyDown("left"))
            {
                anim.SetBool("LeftMove", true);
            }
            if (Input.GetKeyUp("right"))
            {
                anim.SetBool("RightMove", false);
            }
            if (Input.GetKeyUp("left"))
            {
                anim.SetBool("LeftMove", false);
            }
        }
        // This check needs health below 1, unlike the one above: at a health of exactly 1 the
        // random side still runs, but no game-over state plays.
        if (Bounce.bounceRight && !(RunnerPlayerController.health >= 1))
        {
            anim.Play("Left gameOver");
        }
        if (Bounce.bounceLeft && !(RunnerPlayerController.health >= 1))
        {
            anim.Play("Right gameOver");
        }
        if (TrashCollection.gameOverWall)
        {
            RunnerPlayerController.gameBegin = false;
            anim.SetBool("Wall", true);
            Debug.Log("Game Over a");
        }
        if (TrashCollection.gameOverGrass)
        {
            RunnerPlayerController.gameBegin = false;
            anim.SetBool("Death", true);
            Debug.Log("Game Over b");
        }
        if (RunnerPlayerController.turnRotation)
        {
            anim.SetBool("Rotate", true);
        }
        if (!RunnerPlayerController.turnRotation)
        {
            anim.SetBool("Rotate", false);
        }
        // bounceLeft drives WallhitR and bounceRight drives WallhitL, the same crossing as the
        // game-over states above.
        if (Bounce.bounceLeft)
        {
            anim.SetBool("WallhitR", true);
        }
        if (Bounce.bounceRight)
        {
            anim.SetBool("WallhitL", true);
        }
        if (!Bounce.bounceLeft)
        {
            anim.SetBool("WallhitR", false);
        }
        if (!Bounce.bounceRight)
        {
            anim.SetBool("WallhitL", false);
        }
    }
}
