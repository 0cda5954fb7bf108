/*
 * Makes an object drift while outside gun mode. Every 2.1 s it picks a random axis and sign, eases
 * 0.5 units away from its rest position over 1 s, and eases back over 1 s once it is within 0.05
 * of that target. iTween ValueTo drives both legs through onupdate callbacks, and any leftover
 * tween is removed before a new leg starts.
 */
using UnityEngine;

public class EffectRangeMove : MonoBehaviour
{
    private Vector3 _oldPos;
    private Vector3 targetPos = Vector3.zero;
    private float _distance;
    private float _lenth = 0.5f;
    private float _timer = 1f;
    private float _arriveDistance = 0.05f;
    
    void Start()
    {
        if (GameManager.Instance.GunModeCtrl != null)
        {
            // Destroy takes effect at the end of the frame, so the rest of Start still runs.
            Destroy(this);
        }
        targetPos = _oldPos = transform.localPosition;
        // A period of 2 × 1 + 0.1 = 2.1 s covers a 1 s outward leg and a 1 s return.
        InvokeRepeating("RangePathMove", 0, _timer*2+0.1f);
    }
    
    private void RangePathMove()
    {
        if (CarParkWidget.Instance != null)
        {
            iTween iTw = gameObject.GetComponent<iTween>();
            if (iTw != null)
            {
                Destroy(iTw);
            }
            // Gives 0 or 1; 1 moves in the positive direction.
            int value = UnityEngine.Random.Range(0, 2);
            // Value 3 leaves the type None, so StartToMove keeps the previous target (at first the start).
            int dir = UnityEngine.Random.Range(0, 4);
            eDirType dirType = eDirType.None;
            if (dir == 0)
            {
                dirType = eDirType.eX;
            }
            else if (dir == 1)
            {
                dirType = eDirType.eY;
            }
            else if (dir == 2)
            {
                dirType = eDirType.eZ;
            }
            StartToMove(dirType, value == 1);
        }
    }
    
    private void StartMoveValueChange(Vector3 _Pos)
    {
        transform.localPosition = _Pos;
        _distance = Vector3.Distance(_Pos, targetPos);
        if (_distance < _arriveDistance)
        {
            // When the target equals the rest position (axis None on the first run), the first
            // update already arrives and the return starts at once.
            Destroy(gameObject.GetComponent<iTween>());
            BackToOld();
        }
    }
    
    private void BackToOldValueChange(Vector3 _Pos)
    {
        transform.localPosition = _Pos;
    }
    
    private void BackToOld()
    {
        Vector3 from = transform.localPosition;
        iTween.ValueTo(gameObject, iTween.Hash("from", from, "to", _oldPos, "time", _timer, "easetype", iTween.EaseType.easeOutCubic, "onupdate", "BackToOldValueChange"));
    }
    
    private void StartToMove(eDirType _DirType, bool _Value)
    {
        // eX moves along Vector3.forward, eY along right and eZ along up. Each leg starts from
        // _oldPos, not from the current position.
        switch (_DirType)
        {
        case eDirType.eX:
            targetPos = _Value ? _oldPos + Vector3.forward * _lenth : _oldPos - Vector3.forward * _lenth;
            break;
        case eDirType.eY:
            targetPos = _Value ? _oldPos + Vector3.right * _lenth : _oldPos - Vector3.right * _lenth;
            break;
        case eDirType.eZ:
            targetPos = _Value ? _oldPos + Vector3.up * _lenth : _oldPos - Vector3.up * _lenth;
            break;
        }

        iTween.ValueTo(gameObject, iTween.Hash("from", _oldPos, "to", targetPos, "time", _timer, "easetype", iTween.EaseType.easeInCubic, "onupdate", "StartMoveValueChange"));
    }
}
