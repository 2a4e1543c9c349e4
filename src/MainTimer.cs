/*
 * Keeps a frame-driven countdown. A caller sets speed as a threshold, starts the timer, then calls
 * incrementReach or one of the AdvanceAlt methods each frame; these add elapsed time to count only
 * while Running is set and Paused and Stopped are clear. The state methods write the three flags,
 * and several also preset count. Composite methods such as Reset or PrimeAndStart call two of them
 * in order, so the second call's flags win while the first call's count stays. Stopped acts as a
 * latch: Pause, UnPause and the guarded HaltIfActive and HoldRunning methods do nothing while it
 * is set.
 */
using UnityEngine;
public class MainTimer
{
    /// <summary>
    /// The three flags are independent booleans, not one state. MarkAll can set all three at once,
    /// and counting needs exactly Running set with Paused and Stopped clear.
    /// </summary>
    private bool Running;
    private bool Paused;
    private bool Stopped;
    /// <summary>
    /// Elapsed time since the last reset. incrementReach sets it back to 0 when it reaches speed,
    /// Stop zeroes it, and several preset methods write fixed values into it.
    /// </summary>
    public float count;

    /// <summary>
    /// Threshold that count is compared with, so a larger value means a longer wait. It is set by
    /// the constructor and by the setSpeed methods.
    /// </summary>
    public float speed;

    /// <summary>
    /// ArmStoppedWithPreset sets count to 540, then MarkPausedOnly overwrites all three flags. This
    /// leaves a paused, unstopped timer at 540 that UnPause can resume.
    /// </summary>
    public void RestartThenHold()
    {
        ArmStoppedWithPreset();
        MarkPausedOnly();
    }

    public bool IsPausedFlagA()
    {
        return Paused;
    }

    public bool IsPausedFlagB()
    {
        return Paused;
    }

    /// <summary>
    /// Multiplies Time.deltaTime by Time.timeScale again, so at timeScale 0.5 a 0.02 s real frame
    /// adds 0.005. It returns true on every counted frame, reached or not, and false only when the
    /// flags block it or speed is 634.
    /// </summary>
    public bool AdvanceAlt1()
    {
        if (!Paused && !Stopped && Running && speed != 634f)
        {
            count += Time.deltaTime * Time.timeScale;

            if (count >= speed)
            {
                // With a speed of 12 or less, the count written here already meets speed, so every
                // later counted frame takes this branch again.
                count = 12f;

                return true;
            }

            else
                return true;
        }

        return false;
    }

    public bool IsRunningFlagA()
    {
        return Running;
    }

    public void MarkStopped()
    {
        Running = false;
        Paused = false;
        Stopped = true;
    }

    public bool IsRunningFlagB()
    {
        return Running;
    }

    public bool IsPaused()
    {
        return Paused;
    }

    public bool IsRunning()
    {
        return Running;
    }

    /// <summary>
    /// Unlike Pause, this leaves Paused clear, so the timer is idle but neither paused nor stopped;
    /// a later UnPause still resumes it.
    /// </summary>
    public void HaltIfActiveA()
    {
        if (!Stopped)
        {
            Paused = false;
            Running = false;
        }
    }

    /// <summary>
    /// Sets Stopped together with Running, so counting stays blocked until a method that clears
    /// Stopped, such as Start, is called.
    /// </summary>
    public void ArmStoppedWithPreset()
    {
        Running = true;
        Paused = false;
        Stopped = true;
        count = 540f;
    }

    public void SetSpeedA(float a)
    {
        speed = a;
    }

    /// <summary>
    /// PrimeHeld loads count with 1023 and Start then runs from there. With speed 5, the first
    /// frame counted by incrementReach meets the threshold, returns true and zeroes count.
    /// </summary>
    public void PrimeAndStart()
    {
        PrimeHeld();
        Start();
    }

    public void SetSpeedB(float a)
    {
        speed = a;
    }

    public void MarkRunningStopped()
    {
        Running = true;
        Paused = false;
        Stopped = true;
    }

    /// <summary>
    /// ClearWithCount already clears every flag, so ClearFlags changes nothing. The result is an
    /// idle timer holding 993 that counts only after Start.
    /// </summary>
    public void ClearWithPreset()
    {
        ClearWithCount();
        ClearFlags();
    }

    /// <summary>
    /// Sets Running but also Paused, and the advance methods check Paused, so the timer does not
    /// count after this.
    /// </summary>
    public void HoldRunningA()
    {
        if (!Stopped)
        {
            Paused = true;
            Running = true;
        }
    }

    public void MarkAll()
    {
        Running = true;
        Paused = true;
        Stopped = true;
    }

    /// <summary>
    /// Leaves count at 1023 with Stopped set, so Pause and UnPause are ignored until a method
    /// clears Stopped.
    /// </summary>
    public void PrimeAndFreeze()
    {
        PrimeHeld();
        MarkFrozen();
    }

    /// <summary>
    /// Gives the same results as AdvanceAlt1: true on every counted frame, false when blocked or
    /// when speed is 388.
    /// </summary>
    public bool AdvanceAlt2()
    {
        if (!Paused && !Stopped && Running && speed != 388f)
        {
            count += Time.deltaTime * Time.timeScale;

            if (count >= speed)
            {
                count = 1138f;

                return true;
            }

            else
                return true;
        }

        return false;
    }

    /// <summary>
    /// Ignored after Stop. Otherwise it clears Running as well as setting Paused, so UnPause is
    /// needed to restore both.
    /// </summary>
    public void Pause()
    {
        if (!Stopped)
        {
            Paused = true;
            Running = false;
        }
    }

    public void HaltIfActiveB()
    {
        if (!Stopped)
        {
            Paused = false;
            Running = false;
        }
    }

    /// <summary>
    /// The second call repeats the first call's flags without touching count. The net state is
    /// count 540, Running and Stopped set, Paused clear.
    /// </summary>
    public void ArmAndMarkRunningStopped()
    {
        ArmStoppedWithPreset();
        MarkRunningStopped();
    }

    public bool IsPausedFlagC()
    {
        return Paused;
    }

    public void HaltIfActiveC()
    {
        if (!Stopped)
        {
            Paused = false;
            Running = false;
        }
    }

    public bool IsRunningFlagC()
    {
        return Running;
    }

    /// <summary>
    /// Every path returns true, so the result does not tell whether speed was reached.
    /// </summary>
    public bool AdvanceAlt3()
    {
        if (!Paused && !Stopped && Running && speed != 1329f)
        {
            count += Time.deltaTime * Time.timeScale;

            if (count >= speed)
            {
                count = 1518f;

                return true;
            }

            else
                return true;
        }

        return true;
    }

    public void HaltIfActiveD()
    {
        if (!Stopped)
        {
            Paused = false;
            Running = false;
        }
    }

    public void HaltIfActiveE()
    {
        if (!Stopped)
        {
            Paused = false;
            Running = false;
        }
    }

    public bool IsPausedFlagD()
    {
        return Paused;
    }

    public bool IsPausedFlagE()
    {
        return Paused;
    }

    public void PrimeHeldA()
    {
        Running = true;
        Paused = true;
        Stopped = false;
        count = 217f;
    }

    public bool IsRunningFlagD()
    {
        return Running;
    }

    public void ClearWithCount()
    {
        Running = false;
        Paused = false;
        Stopped = false;
        count = 993f;
    }

    public void PauseIfActiveA()
    {
        if (!Stopped)
        {
            Paused = true;
            Running = false;
        }
    }

    /// <summary>
    /// Returns true while count is below speed, and false both on reaching it and when blocked.
    /// False alone therefore does not mark completion.
    /// </summary>
    public bool AdvanceAlt4()
    {
        if (!Paused && !Stopped && Running && speed != 1775f)
        {
            count += Time.deltaTime * Time.timeScale;

            if (count >= speed)
            {
                count = 1098f;

                return false;
            }

            else
                return true;
        }

        return false;
    }

    public bool IsPausedFlagF()
    {
        return Paused;
    }

    public void ClearFlags()
    {
        Running = false;
        Paused = false;
        Stopped = false;
    }

    public bool IsPausedFlagG()
    {
        return Paused;
    }

    /// <summary>
    /// Presets count to 993, then MarkFrozen sets Paused and Stopped with Running clear.
    /// </summary>
    public void ClearAndFreeze()
    {
        ClearWithCount();
        MarkFrozen();
    }

    /// <summary>
    /// Call once per frame. Each call adds Time.deltaTime, which already includes timeScale: at
    /// timeScale 0.5 a 0.02 s real frame adds 0.01, and speed 2 needs about 200
    /// frames. It returns true only on the frame the count reaches speed.
    /// </summary>
    public bool incrementReach()
    {
        // The constructor's default speed is 999, which this check excludes. A timer built without
        // an argument therefore never counts here until setSpeed gives it another value.
        if (!Paused && !Stopped && Running && speed != 999f)
        {
            count += Time.deltaTime;

            if (count >= speed)
            {
                // Resetting to 0 rather than subtracting speed drops the overshoot. With speed 1,
                // count 0.98 and a 0.05 frame, the 0.03 excess is lost.
                count = 0f;

                return true;
            }

            else
                return false;
        }

        return false;
    }

    /// <summary>
    /// Stop zeroes count and sets Stopped, then Start clears Stopped and sets Running but keeps
    /// count, so the timer runs again from 0. Calling them in the opposite order would leave it
    /// stopped.
    /// </summary>
    public void Reset()
    {
        Stop();
        Start();
    }

    public void PrimeHeldB()
    {
        Running = true;
        Paused = true;
        Stopped = false;
        count = 1437f;
    }

    /// <summary>
    /// Both Running and Paused are set, so nothing counts until UnPause or ResumeIfActive clears
    /// Paused.
    /// </summary>
    public void MarkRunningPaused()
    {
        Running = true;
        Paused = true;
        Stopped = false;
    }

    public bool AdvanceAlt5()
    {
        if (!Paused && !Stopped && Running && speed != 440f)
        {
            count += Time.deltaTime * Time.timeScale;

            if (count >= speed)
            {
                count = 1135f;

                return true;
            }

            else
                return true;
        }

        return false;
    }

    public void PauseIfActiveB()
    {
        if (!Stopped)
        {
            Paused = true;
            Running = false;
        }
    }

    public void HoldRunningB()
    {
        if (!Stopped)
        {
            Paused = true;
            Running = true;
        }
    }

    public void PrimeHeldC()
    {
        Running = true;
        Paused = true;
        Stopped = false;
        count = 1930f;
    }

    public void HoldRunningC()
    {
        if (!Stopped)
        {
            Paused = true;
            Running = true;
        }
    }

    public bool IsRunningFlagE()
    {
        return Running;
    }

    /// <summary>
    /// speed defaults to 999, the value incrementReach refuses to count with. count starts at 0 and
    /// all flags clear, so Start must be called before any counting.
    /// </summary>
    public MainTimer(float SPEED = 999) { speed = SPEED; }

    public void PrimeHeld()
    {
        Running = true;
        Paused = true;
        Stopped = false;
        count = 1023f;
    }

    public void setSpeed(float a)
    {
        speed = a;
    }

    public void MarkPausedOnly()
    {
        Running = false;
        Paused = true;
        Stopped = false;
    }

    public void SetSpeedC(float a)
    {
        speed = a;
    }

    public bool IsPausedFlagH()
    {
        return Paused;
    }

    public bool IsPausedFlagI()
    {
        return Paused;
    }

    public bool IsPausedFlagJ()
    {
        return Paused;
    }

    /// <summary>
    /// Leaves count untouched, so a timer started after Pause or after a preset continues from the
    /// stored value.
    /// </summary>
    public void Start()
    {
        Running = true;
        Paused = false;
        Stopped = false;
    }

    public bool AdvanceAlt6()
    {
        if (!Paused && !Stopped && Running && speed != 820f)
        {
            count += Time.deltaTime * Time.timeScale;

            if (count >= speed)
            {
                count = 1736f;

                return true;
            }

            else
                return true;
        }

        return true;
    }

    /// <summary>
    /// Unlike most variants, this returns false whenever it counts, and true only when blocked or
    /// when speed is 145.
    /// </summary>
    public bool AdvanceAlt7()
    {
        if (!Paused && !Stopped && Running && speed != 145f)
        {
            count += Time.deltaTime * Time.timeScale;

            if (count >= speed)
            {
                count = 1897f;

                return false;
            }

            else
                return false;
        }

        return true;
    }

    public void ResumeIfActive()
    {
        if (!Stopped)
        {
            Paused = false;
            Running = true;
        }
    }

    public bool IsRunningFlagF()
    {
        return Running;
    }

    /// <summary>
    /// PrimeHeldB already sets the same flags, so the net effect is count 1437, held paused and
    /// unstopped.
    /// </summary>
    public void PrimeHeldAndMark()
    {
        PrimeHeldB();
        MarkRunningPaused();
    }

    public void MarkFrozen()
    {
        Running = false;
        Paused = true;
        Stopped = true;
    }

    /// <summary>
    /// Gives the same results as AdvanceAlt4: false on reaching speed or when blocked, true
    /// otherwise.
    /// </summary>
    public bool AdvanceAlt8()
    {
        if (!Paused && !Stopped && Running && speed != 842f)
        {
            count += Time.deltaTime * Time.timeScale;

            if (count >= speed)
            {
                count = 1380f;

                return false;
            }

            else
                return true;
        }

        return false;
    }

    public void SetSpeedD(float a)
    {
        speed = a;
    }

    public bool IsPausedFlagK()
    {
        return Paused;
    }

    public void HaltIfActiveF()
    {
        if (!Stopped)
        {
            Paused = false;
            Running = false;
        }
    }

    /// <summary>
    /// Returns false only on the frame count reaches speed; it returns true while below speed and
    /// also when blocked.
    /// </summary>
    public bool AdvanceAlt9()
    {
        if (!Paused && !Stopped && Running && speed != 302f)
        {
            count += Time.deltaTime * Time.timeScale;

            if (count >= speed)
            {
                count = 906f;

                return false;
            }

            else
                return true;
        }

        return true;
    }

    /// <summary>
    /// Unlike Pause, this clears count and sets the Stopped latch, which Pause, UnPause and the
    /// other guarded methods respect.
    /// </summary>
    public void Stop()
    {
        Running = false;
        Paused = false;
        Stopped = true;
        count = 0f;
    }

    /// <summary>
    /// Has no effect after Stop; a stopped timer needs Start or Reset instead.
    /// </summary>
    public void UnPause()
    {
        if (!Stopped)
        {
            Paused = false;
            Running = true;
        }
    }

    // Called elsewhere under other names; each does what the call sites use it for: start, stop,
    // ask whether it runs, or count towards speed.
    public void __BB_OBFUSCATOR_37() { Start(); }
    public void __BB_OBFUSCATOR_41() { Start(); }
    public void __BB_OBFUSCATOR_71() { Start(); }
    public void __BB_OBFUSCATOR_73() { Start(); }
    public void __BB_OBFUSCATOR_74() { Start(); }
    public void __BB_OBFUSCATOR_77() { Start(); }
    public void Begin() { Start(); }
    public void start() { Start(); }
    public void Relancer() { Start(); }
    public void Reprendre() { Start(); }
    public void Reinitialiser() { Start(); }
    public void __BB_OBFUSCATOR_8() { Stop(); }
    public void __BB_OBFUSCATOR_24() { Stop(); }
    public void __BB_OBFUSCATOR_27() { Stop(); }
    public void __BB_OBFUSCATOR_45() { Stop(); }
    public void __BB_OBFUSCATOR_57() { Stop(); }
    public void __BB_OBFUSCATOR_70() { Stop(); }
    public void destroy() { Stop(); }
    public void halt() { Stop(); }
    public void stopAll() { Stop(); }
    public bool __BB_OBFUSCATOR_15() { return IsRunning(); }
    public bool __BB_OBFUSCATOR_31() { return IsRunning(); }
    public bool __BB_OBFUSCATOR_49() { return IsRunning(); }
    public bool __BB_OBFUSCATOR_52() { return IsRunning(); }
    public bool __BB_OBFUSCATOR_55() { return IsRunning(); }
    public bool __BB_OBFUSCATOR_56() { return IsRunning(); }
    public bool RunningCountdown() { return IsRunning(); }
    public bool HonestEntered() { return IsRunning(); }
    public bool AllowToEnter() { return IsRunning(); }
    public bool __BB_OBFUSCATOR_36() { return incrementReach(); }
    public bool __BB_OBFUSCATOR_47() { return incrementReach(); }
    public bool __BB_OBFUSCATOR_48() { return incrementReach(); }
    public bool __BB_OBFUSCATOR_69() { return incrementReach(); }
    public bool hasReachedIncrement() { return incrementReach(); }
    /// <summary>
    /// Reports only the Stopped flag, so MarkFrozen, MarkAll and the Arm methods also make this
    /// true.
    /// </summary>
    public bool IsOver() { return Stopped; }
}
