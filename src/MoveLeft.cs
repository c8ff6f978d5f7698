/*
 * Moves a fixed group of 30 rigidbodies left together while a UI control is pressed, at a speed
 * that rises with level time. The pointer handlers only set and clear a hold flag. Update reads
 * that flag once per frame: it first advances the speed ramp, then, if the flag is set and every
 * body is still at or right of the left edge, shifts all 30 by the same distance. MoveRight
 * mirrors this with its own speed and edge. GameManager disables this component when the game
 * ends, and that stops both the ramp and the movement.
 */
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The scene needs an EventSystem and a raycaster that can hit this object. Without them the
/// pointer handlers are never called, the hold flag stays false and the group never moves.
/// </summary>
public class MoveLeft : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{

    /// <summary>
    /// Starts false, so nothing moves before the first press. It is the only state the pointer
    /// handlers share with Update.
    /// </summary>
    private bool isHoldingLeft;
    /// <summary>
    /// All 30 of these must be assigned. Update reads every one of them in its checks before it
    /// moves any, so an empty field raises an exception in each held frame and nothing moves.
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
    /// Units per second. It begins at 13, is only ever raised, and stops just above 25 (at most
    /// about 25.003, one step past 25) until the scene creates this component again.
    /// </summary>
    private float movespeed = 13f;
    /// <summary>
    /// Level time in seconds at which the next speed step is due. After n steps it equals 0.01 × (n
    /// + 1), so it starts at 0.01, then becomes 0.02, and so on.
    /// </summary>
    private float TimeLimit = .01f;

    void Update()
    {
        // Speed grows by 0.01153846 percent per step, one step for each 0.01 s of level time, so
        // a frame takes as many steps as it covers. Stepping only while the speed is at most 25
        // lets it finish just above 25.
        while (Time.timeSinceLevelLoad >= TimeLimit && movespeed <= 25)
        {
            // Example: 13 × 1.0001153846 ≈ 13.0015. About 5,670 steps take it from 13 to 25, which
            // is about 57 seconds at any frame rate.
            movespeed += movespeed * 0.0001153846f;
            // Without this advance the loop condition would stay true, and the speed would race to
            // just above 25 within the first frame.
            TimeLimit += .01f;
        }

        // The ramp above runs every frame whether or not the control is held. Pressing later in
        // the level therefore starts at the higher speed, not at 13.
        if (isHoldingLeft)
        {
            // The group moves only when every body is at x ≥ -8.39, so one body past that edge
            // blocks all 30 and they stay in step. The test comes before the step, so a body can
            // end up to one step beyond the edge. For example, a body at -8.30 with a 0.217 step
            // lands at about -8.517. After that nothing moves left until something brings that
            // body back above -8.39.
            if (movement.position.x >= -8.39)
            {
                // The checks run in field order and stop at the first body that fails, so the
                // bodies after it aren't read in that frame.
                if (movement1.position.x >= -8.39)
                {
                    if (movement2.position.x >= -8.39)
                    {
                        if (movement3.position.x >= -8.39)
                        {
                            if (movement4.position.x >= -8.39)
                            {
                                if (movement5.position.x >= -8.39)
                                {
                                    if (movement6.position.x >= -8.39)
                                    {
                                        if (movement7.position.x >= -8.39)
                                        {
                                            if (movement8.position.x >= -8.39)
                                            {
                                                if (movement9.position.x >= -8.39)
                                                {
                                                    if (movement10.position.x >= -8.39)
                                                    {
                                                        if (movement11.position.x >= -8.39)
                                                        {
                                                            if (movement12.position.x >= -8.39)
                                                            {
                                                                if (movement13.position.x >= -8.39)
                                                                {
                                                                    if (movement14.position.x >= -8.39)
                                                                    {
                                                                        if (movement15.position.x >= -8.39)
                                                                        {
                                                                            if (movement16.position.x >= -8.39)
                                                                            {
                                                                                if (movement17.position.x >= -8.39)
                                                                                {
                                                                                    if (movement18.position.x >= -8.39)
                                                                                    {
                                                                                        if (movement19.position.x >= -8.39)
                                                                                        {
                                                                                            if (movement20.position.x >= -8.39)
                                                                                            {
                                                                                                if (movement21.position.x >= -8.39)
                                                                                                {
                                                                                                    if (movement22.position.x >= -8.39)
                                                                                                    {
                                                                                                        if (movement23.position.x >= -8.39)
                                                                                                        {
                                                                                                            if (movement24.position.x >= -8.39)
                                                                                                            {
                                                                                                                if (movement25.position.x >= -8.39)
                                                                                                                {
                                                                                                                    if (movement26.position.x >= -8.39)
                                                                                                                    {
                                                                                                                        if (movement27.position.x >= -8.39)
                                                                                                                        {
                                                                                                                            if (movement28.position.x >= -8.39)
                                                                                                                            {
                                                                                                                                // This line is reached only when all 30 bodies have
                                                                                                                                // passed. Every move below uses the same movespeed
                                                                                                                                // and Time.deltaTime, so each body shifts the same
                                                                                                                                // distance and the gaps between them stay fixed.
                                                                                                                                if (movement29.position.x >= -8.39)
                                                                                                                                {
                                                                                                                                    // Example: at movespeed 13 and a 60 fps frame
                                                                                                                                    // (deltaTime ≈ 0.0167) each body moves about 0.217
                                                                                                                                    // units left. At 25 the step is about 0.417 units.
                                                                                                                                    // Because the step scales with frame time, distance
                                                                                                                                    // per second doesn't depend on frame rate.
                                                                                                                                    movement.position = new Vector2(movement.position.x - movespeed * Time.deltaTime, movement.position.y);

                                                                                                                                    // The position property is written directly, not
                                                                                                                                    // through velocity, so each body jumps to its new x
                                                                                                                                    // at once. Its velocity and its y stay as they were.
                                                                                                                                    movement1.position = new Vector2(movement1.position.x - movespeed * Time.deltaTime, movement1.position.y);

                                                                                                                                    movement2.position = new Vector2(movement2.position.x - movespeed * Time.deltaTime, movement2.position.y);

                                                                                                                                    movement3.position = new Vector2(movement3.position.x - movespeed * Time.deltaTime, movement3.position.y);

                                                                                                                                    movement4.position = new Vector2(movement4.position.x - movespeed * Time.deltaTime, movement4.position.y);

                                                                                                                                    movement5.position = new Vector2(movement5.position.x - movespeed * Time.deltaTime, movement5.position.y);

                                                                                                                                    movement6.position = new Vector2(movement6.position.x - movespeed * Time.deltaTime, movement6.position.y);

                                                                                                                                    movement7.position = new Vector2(movement7.position.x - movespeed * Time.deltaTime, movement7.position.y);

                                                                                                                                    movement8.position = new Vector2(movement8.position.x - movespeed * Time.deltaTime, movement8.position.y);

                                                                                                                                    movement9.position = new Vector2(movement9.position.x - movespeed * Time.deltaTime, movement9.position.y);

                                                                                                                                    movement10.position = new Vector2(movement10.position.x - movespeed * Time.deltaTime, movement10.position.y);

                                                                                                                                    movement11.position = new Vector2(movement11.position.x - movespeed * Time.deltaTime, movement11.position.y);

                                                                                                                                    movement12.position = new Vector2(movement12.position.x - movespeed * Time.deltaTime, movement12.position.y);

                                                                                                                                    movement13.position = new Vector2(movement13.position.x - movespeed * Time.deltaTime, movement13.position.y);

                                                                                                                                    movement14.position = new Vector2(movement14.position.x - movespeed * Time.deltaTime, movement14.position.y);

                                                                                                                                    movement15.position = new Vector2(movement15.position.x - movespeed * Time.deltaTime, movement15.position.y);

                                                                                                                                    movement16.position = new Vector2(movement16.position.x - movespeed * Time.deltaTime, movement16.position.y);

                                                                                                                                    movement17.position = new Vector2(movement17.position.x - movespeed * Time.deltaTime, movement17.position.y);

                                                                                                                                    movement18.position = new Vector2(movement18.position.x - movespeed * Time.deltaTime, movement18.position.y);

                                                                                                                                    movement19.position = new Vector2(movement19.position.x - movespeed * Time.deltaTime, movement19.position.y);

                                                                                                                                    movement20.position = new Vector2(movement20.position.x - movespeed * Time.deltaTime, movement20.position.y);

                                                                                                                                    movement21.position = new Vector2(movement21.position.x - movespeed * Time.deltaTime, movement21.position.y);

                                                                                                                                    movement22.position = new Vector2(movement22.position.x - movespeed * Time.deltaTime, movement22.position.y);

                                                                                                                                    movement23.position = new Vector2(movement23.position.x - movespeed * Time.deltaTime, movement23.position.y);

                                                                                                                                    movement24.position = new Vector2(movement24.position.x - movespeed * Time.deltaTime, movement24.position.y);

                                                                                                                                    movement25.position = new Vector2(movement25.position.x - movespeed * Time.deltaTime, movement25.position.y);

                                                                                                                                    movement26.position = new Vector2(movement26.position.x - movespeed * Time.deltaTime, movement26.position.y);

                                                                                                                                    movement27.position = new Vector2(movement27.position.x - movespeed * Time.deltaTime, movement27.position.y);

                                                                                                                                    movement28.position = new Vector2(movement28.position.x - movespeed * Time.deltaTime, movement28.position.y);

                                                                                                                                    // All 30 moves happen inside one Update, so no
                                                                                                                                    // physics step can see the group half moved.
                                                                                                                                    movement29.position = new Vector2(movement29.position.x - movespeed * Time.deltaTime, movement29.position.y);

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
    /// There is no per-frame event while a press is held, so Update polls the flag this sets.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {
        isHoldingLeft = true;
    }

    /// <summary>
    /// Unity sends the release to the object that got the press, even if the pointer has slid off
    /// it. Movement stops from the next Update.
    /// </summary>
    public void OnPointerUp(PointerEventData eventData)
    {
        isHoldingLeft = false;
    }
}
