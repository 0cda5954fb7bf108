using UnityEngine;
using System.Collections;

/// <summary>
/// Base for combo popups. Start registers the subclass type with DoubleKillSingleton and hides the
/// object until the first add.
/// </summary>
public class DoubleKillGo : MonoBehaviour
{
    [HideInInspector]
    public eDoubleKillType Type;

    private IEnumerator _reset;
    private float _lastAdd;

    protected void Start()
    {
        // Each type may register only once, since the registry uses Dictionary.Add.
        DoubleKillSingleton.Instance.RegisterDoubleKill(SetDoubleKillType(), this);

        gameObject.SetActive(false);
    }

    public virtual bool AddKillNum(int _Num)
    { 
        // Adds are ignored while either mode controller exists and is not in the Gaming state; false
        // tells the subclass to leave its count as it is.
        if (GameManager.Instance.CarModeCtrl != null)
        {
            if (GameManager.Instance.CarModeCtrl.GmStatusController.GetCurrentState() != eGameStatus.Gaming)
            {
                return false;
            }
        }

        if (GameManager.Instance.GunModeCtrl != null)
        {
            if (GameManager.Instance.GunModeCtrl.GmStatusController.GetCurrentState() != eGameStatus.Gaming)
            {
                return false;
            }
        }
        
        
        // Activating first is required; StartCoroutine fails on an inactive object.
        if (!this.gameObject.activeSelf)
        {
            gameObject.SetActive(true);
        }

        // The hidden popup's coroutine is stopped, so the count is cleared here once the reset time has passed.
        if (Time.time - _lastAdd > GetResetTime())
        {
            ResetNum();
        }
        _lastAdd = Time.time;

        if (gameObject != null)
        {
            // Stops the reset timer of the previous add, so the popup stays 3 s after the last add.
            StopCoroutine(_reset);
        }
        if (gameObject != null)
        {
            StartCoroutine(_reset = KillGoReset());
        }
        return true;
    }
    
    public void HideInChangeView()
    {
        gameObject.SetActive(false);
    }
    
    protected virtual float GetContinueTime()
    {
        return 0;
    }
    
    protected virtual float GetResetTime()
    {
        return 0;
    }
    
    protected virtual eDoubleKillType SetDoubleKillType()
    {
        this.Type = eDoubleKillType.None;

        return this.Type;
    }

    protected virtual void ResetNum()
    {
    }

    /// <summary>
    /// Hides after the continue time, then clears the count after the remaining time (10 - 3 = 7
    /// seconds more with the subclass values). Deactivating the object stops this coroutine, so
    /// AddKillNum clears the count instead.
    /// </summary>
    IEnumerator KillGoReset()
    {
        yield return new WaitForSeconds(GetContinueTime());
        gameObject.SetActive(false);
        yield return new WaitForSeconds(GetResetTime() - GetContinueTime());
        ResetNum();
    }
}
