/*
 * Each frame, sets the Animator's "go" bool to true while W is held and to false otherwise.
 */
using UnityEngine;

public class PlayerAnimationController : MonoBehaviour
{
	private Animator anim;
	void Start()
	{
		anim=GetComponent<Animator>();
	}

	void Update()
	{

			if(Input.GetKey(KeyCode.W))
			{
					anim.SetBool("go",true);
			}
			else
			{
					anim.SetBool("go",false);
			}
		}
	}
