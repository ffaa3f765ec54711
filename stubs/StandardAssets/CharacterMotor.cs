// Stand-in for the CharacterMotor script of Unity's standard assets: it holds the inputs that
// FPSInputController gives it and moves its transform along inputMoveDirection, a unit a second.
using UnityEngine;

public class CharacterMotor : MonoBehaviour
{
	public Vector3 inputMoveDirection = Vector3.zero;
	public bool inputJump = false;

	void Update ()
	{
		transform.position = transform.position + inputMoveDirection * Time.deltaTime;
	}
}
