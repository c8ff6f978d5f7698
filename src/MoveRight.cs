/*
 * Moves the same kind of 30-body group right while a UI control is pressed, using its own copy of
 * the speed ramp. The pointer handlers set and clear a hold flag. Each Update first advances the
 * speed, then, if the flag is set and every body is at or left of the right edge, shifts all 30 by
 * one equal step. Both this and MoveLeft start at 13 on the same clock, so their speeds match as
 * long as both have been updating since the level loaded. GameManager disables this component at
 * game end, which halts the ramp and the movement.
 */
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The pointer interfaces get called only when an EventSystem and a raycaster that hits this object
/// are present in the scene. Without them the flag never becomes true.
/// </summary>
public class MoveRight : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{

    /// <summary>
    /// False until the first press. Update reads it, and the two handlers below are the only code
    /// that writes it.
    /// </summary>
    private bool isHoldingRight;
    /// <summary>
    /// Every one of the 30 fields must be assigned. The checks read all of them before any body
    /// moves, so a single empty field throws in each held frame and the group stays put.
    /// </summary>
    public Rigidbody2D movement;
    public Rigidbody2D movement1;
    public Rigidbody2D movement2;
    public Rigidbody2D movement3;
    public Rigidbody2D movement4;
    public Rigidbody2D movement5;
    public Rigidbody2D movement6;
    public Rigidbody2D movement7;
    public Rigidbody2D movement8;
    public Rigidbody2D movement9;
    public Rigidbody2D movement10;
    public Rigidbody2D movement11;
    public Rigidbody2D movement12;
    public Rigidbody2D movement13;
    public Rigidbody2D movement14;
    public Rigidbody2D movement15;
    public Rigidbody2D movement16;
    public Rigidbody2D movement17;
    public Rigidbody2D movement18;
    public Rigidbody2D movement19;
    public Rigidbody2D movement20;
    public Rigidbody2D movement21;
    public Rigidbody2D movement22;
    public Rigidbody2D movement23;
    public Rigidbody2D movement24;
    public Rigidbody2D movement25;
    public Rigidbody2D movement26;
    public Rigidbody2D movement27;
    public Rigidbody2D movement28;
    public Rigidbody2D movement29;

    /// <summary>
    /// Units per second. It starts at 13 and only grows, and once the loop has stepped it past 25
    /// it stays there, at most about 25.003. It starts at 13 again only when the scene creates this
    /// component anew.
    /// </summary>
    private float movespeed = 13f;
    /// <summary>
    /// Level time at which the next speed step is due. After n steps it holds 0.01 × (n + 1).
    /// </summary>
    private float TimeLimit = .01f;

    void Update()
    {
        // One step for each 0.01 s of level time, each multiplying the speed by 1.0001153846.
        // Checking for "at most 25" lets the speed end slightly above 25.
        while (Time.timeSinceLevelLoad >= TimeLimit && movespeed <= 25)
        {
            // Example: from 13, about 5,670 steps reach 25. That is roughly 57 seconds at any
            // frame rate.
            movespeed += movespeed * 0.0001153846f;
            // If this line were removed, the condition would stay true and a single frame would
            // push the speed straight to just above 25.
            TimeLimit += .01f;
        }

        // The ramp runs regardless of input, so the speed at the first press depends on how long
        // the level has been running. If left and right are both held and every body is inside
        // both edges, the two equal, opposite steps cancel each other.
        if (isHoldingRight)
        {
            // One body past x = 8.39 stops the whole group, which keeps the 30 aligned. The test
            // comes before the step, so a body can overshoot by up to one step. For example, a
            // body at 8.30 moved 0.217 ends near 8.517, and after that no right move happens until
            // that body is back at or below 8.39.
            if (movement.position.x <= 8.39)
            {
                // Evaluation stops at the first body that fails, so the bodies after it are not
                // read in that frame.
                if (movement1.position.x <= 8.39)
                {
                    if (movement2.position.x <= 8.39)
                    {
                        if (movement3.position.x <= 8.39)
                        {
                            if (movement4.position.x <= 8.39)
                            {
                                if (movement5.position.x <= 8.39)
                                {
                                    if (movement6.position.x <= 8.39)
                                    {
                                        if (movement7.position.x <= 8.39)
                                        {
                                            if (movement8.position.x <= 8.39)
                                            {
                                                if (movement9.position.x <= 8.39)
                                                {
                                                    if (movement10.position.x <= 8.39)
                                                    {
                                                        if (movement11.position.x <= 8.39)
                                                        {
                                                            if (movement12.position.x <= 8.39)
                                                            {
                                                                if (movement13.position.x <= 8.39)
                                                                {
                                                                    if (movement14.position.x <= 8.39)
                                                                    {
                                                                        if (movement15.position.x <= 8.39)
                                                                        {
                                                                            if (movement16.position.x <= 8.39)
                                                                            {
                                                                                if (movement17.position.x <= 8.39)
                                                                                {
                                                                                    if (movement18.position.x <= 8.39)
                                                                                    {
                                                                                        if (movement19.position.x <= 8.39)
                                                                                        {
                                                                                            if (movement20.position.x <= 8.39)
                                                                                            {
                                                                                                if (movement21.position.x <= 8.39)
                                                                                                {
                                                                                                    if (movement22.position.x <= 8.39)
                                                                                                    {
                                                                                                        if (movement23.position.x <= 8.39)
                                                                                                        {
                                                                                                            if (movement24.position.x <= 8.39)
                                                                                                            {
                                                                                                                if (movement25.position.x <= 8.39)
                                                                                                                {
                                                                                                                    if (movement26.position.x <= 8.39)
                                                                                                                    {
                                                                                                                        if (movement27.position.x <= 8.39)
                                                                                                                        {
                                                                                                                            if (movement28.position.x <= 8.39)
                                                                                                                            {
                                                                                                                                // This is the innermost test. Passing it means all
                                                                                                                                // 30 are inside the edge, and each then gets the
                                                                                                                                // same movespeed × Time.deltaTime step.
                                                                                                                                if (movement29.position.x <= 8.39)
                                                                                                                                {
                                                                                                                                    // Example: movespeed 13 at 60 fps (deltaTime ≈
                                                                                                                                    // 0.0167) gives about 0.217 units per frame, and 25
                                                                                                                                    // gives about 0.417. Per-second distance is the same
                                                                                                                                    // at any frame rate.
                                                                                                                                    movement.position = new Vector2(movement.position.x + movespeed * Time.deltaTime, movement.position.y);

                                                                                                                                    // Writing position directly moves the body at once
                                                                                                                                    // and leaves its velocity and y unchanged.
                                                                                                                                    movement1.position = new Vector2(movement1.position.x + movespeed * Time.deltaTime, movement1.position.y);

                                                                                                                                    movement2.position = new Vector2(movement2.position.x + movespeed * Time.deltaTime, movement2.position.y);

                                                                                                                                    movement3.position = new Vector2(movement3.position.x + movespeed * Time.deltaTime, movement3.position.y);

                                                                                                                                    movement4.position = new Vector2(movement4.position.x + movespeed * Time.deltaTime, movement4.position.y);

                                                                                                                                    movement5.position = new Vector2(movement5.position.x + movespeed * Time.deltaTime, movement5.position.y);

                                                                                                                                    movement6.position = new Vector2(movement6.position.x + movespeed * Time.deltaTime, movement6.position.y);

                                                                                                                                    movement7.position = new Vector2(movement7.position.x + movespeed * Time.deltaTime, movement7.position.y);

                                                                                                                                    movement8.position = new Vector2(movement8.position.x + movespeed * Time.deltaTime, movement8.position.y);

                                                                                                                                    movement9.position = new Vector2(movement9.position.x + movespeed * Time.deltaTime, movement9.position.y);

                                                                                                                                    movement10.position = new Vector2(movement10.position.x + movespeed * Time.deltaTime, movement10.position.y);

                                                                                                                                    movement11.position = new Vector2(movement11.position.x + movespeed * Time.deltaTime, movement11.position.y);

                                                                                                                                    movement12.position = new Vector2(movement12.position.x + movespeed * Time.deltaTime, movement12.position.y);

                                                                                                                                    movement13.position = new Vector2(movement13.position.x + movespeed * Time.deltaTime, movement13.position.y);

                                                                                                                                    movement14.position = new Vector2(movement14.position.x + movespeed * Time.deltaTime, movement14.position.y);

                                                                                                                                    movement15.position = new Vector2(movement15.position.x + movespeed * Time.deltaTime, movement15.position.y);

                                                                                                                                    movement16.position = new Vector2(movement16.position.x + movespeed * Time.deltaTime, movement16.position.y);

                                                                                                                                    movement17.position = new Vector2(movement17.position.x + movespeed * Time.deltaTime, movement17.position.y);

                                                                                                                                    movement18.position = new Vector2(movement18.position.x + movespeed * Time.deltaTime, movement18.position.y);

                                                                                                                                    movement19.position = new Vector2(movement19.position.x + movespeed * Time.deltaTime, movement19.position.y);

                                                                                                                                    movement20.position = new Vector2(movement20.position.x + movespeed * Time.deltaTime, movement20.position.y);

                                                                                                                                    movement21.position = new Vector2(movement21.position.x + movespeed * Time.deltaTime, movement21.position.y);

                                                                                                                                    movement22.position = new Vector2(movement22.position.x + movespeed * Time.deltaTime, movement22.position.y);

                                                                                                                                    movement23.position = new Vector2(movement23.position.x + movespeed * Time.deltaTime, movement23.position.y);

                                                                                                                                    movement24.position = new Vector2(movement24.position.x + movespeed * Time.deltaTime, movement24.position.y);

                                                                                                                                    movement25.position = new Vector2(movement25.position.x + movespeed * Time.deltaTime, movement25.position.y);

                                                                                                                                    movement26.position = new Vector2(movement26.position.x + movespeed * Time.deltaTime, movement26.position.y);

                                                                                                                                    movement27.position = new Vector2(movement27.position.x + movespeed * Time.deltaTime, movement27.position.y);

                                                                                                                                    movement28.position = new Vector2(movement28.position.x + movespeed * Time.deltaTime, movement28.position.y);

                                                                                                                                    // All 30 updates finish within one Update, so
                                                                                                                                    // physics never sees a partly shifted group.
                                                                                                                                    movement29.position = new Vector2(movement29.position.x + movespeed * Time.deltaTime, movement29.position.y);

                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// There is no event while a press is held, which is why Update keeps reading the flag this
    /// sets.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {
        isHoldingRight = true;
    }

    /// <summary>
    /// The release goes to the object that received the press, even if the pointer has moved off
    /// it. Movement ends with the next Update.
    /// </summary>
    public void OnPointerUp(PointerEventData eventData)
    {
        isHoldingRight = false;
    }
}
