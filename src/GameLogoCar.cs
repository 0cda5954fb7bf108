/*
 * Spins both wheel transforms about their local x axis at 200 degrees per second, scaled by frame
 * time.
 */
using UnityEngine;

public class GameLogoCar : MonoBehaviour
{
    [SerializeField]
    private Transform _fontWheel;
    [SerializeField]
    private Transform _backWheel;
    
    private float _ratoteSpeed = 200;
    
    void Start()
    {
        
    }
    
    void Update()
    {
        _fontWheel.Rotate(Vector3.right * _ratoteSpeed * Time.deltaTime);
        _backWheel.Rotate(Vector3.right * _ratoteSpeed * Time.deltaTime);
    }
}
