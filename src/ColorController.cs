/*
 * Sets the game difficulty from three public choices, each of which stores a level in the static
 * i, sets PlayerMotor's static speed and verticalVelocity, and hides this object 0.3 seconds
 * later. While the object is active, Update colors the chosen label red and the others black each
 * frame, and glides the ship toward point A, B or C.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class ColorController : MonoBehaviour {

	public Text easyText;
	public Text mediumText;
	public Text hardText;

	public GameObject ship;

	public GameObject pointA;
	public GameObject pointB;
	public GameObject pointC;

    private float step;
    public float speed = 5f;
    

	void Start () {
		
	}
	
	void Update () {
		// An i of 1 picks easy and 2 picks medium; any other value, including 3, falls through to
		// hard.
		if(i == 1) {
			step = speed * Time.deltaTime;
			easyText.GetComponent<Text>().color = Color.red;
			mediumText.GetComponent<Text>().color = Color.black;
			hardText.GetComponent<Text>().color = Color.black;
			// MoveTowards stops at the target without overshooting; at speed 5 and a 0.02 s frame
			// the ship moves at most 0.1 units per frame.
			ship.transform.position = Vector3.MoveTowards(ship.transform.position, pointA.transform.position, step);
		} else if (i == 2) {
			step = speed * Time.deltaTime;
			easyText.GetComponent<Text>().color = Color.black;
			mediumText.GetComponent<Text>().color = Color.red;
			hardText.GetComponent<Text>().color = Color.black;
			ship.transform.position = Vector3.MoveTowards(ship.transform.position, pointB.transform.position, step);
		} else {
			step = speed * Time.deltaTime;
			easyText.GetComponent<Text>().color = Color.black;
			mediumText.GetComponent<Text>().color = Color.black;
			hardText.GetComponent<Text>().color = Color.red;
			ship.transform.position = Vector3.MoveTowards(ship.transform.position, pointC.transform.position, step);
		}
	}


	public void EasyColorChanger () {
		i = 1;
        PlayerMotor.speed = 15f;
        PlayerMotor.verticalVelocity = 15f;
        // Deactivating this object also stops Update, so the ship's glide only continues for these
        // 0.3 seconds.
        StartCoroutine(DisablePanel());
	}

	public void MediumColorChanger () {
		i = 2;
        PlayerMotor.speed = 20f;
        PlayerMotor.verticalVelocity = 20f;
        StartCoroutine(DisablePanel());
	}

	public void HardColorChanger () {
		i = 3;
        PlayerMotor.speed = 30f;
        PlayerMotor.verticalVelocity = 30f;
        StartCoroutine(DisablePanel());
	}

    IEnumerator DisablePanel ()
    {
        yield return new WaitForSeconds(0.3f);
        this.gameObject.SetActive(false);
	}

    IEnumerator Move180()
    {
        yield return new WaitForSeconds(2f);
        ship.transform.Rotate(0, 0, 180);
    }

    IEnumerator Move0()
    {
        yield return new WaitForSeconds(2f);
        ship.transform.Rotate(0, 0, 0);
    }

    public void Close() {
		this.gameObject.SetActive(false);
	}

	/// <summary>
	/// Static, so the choice is shared by every instance; starting at 2 shows medium until a choice
	/// is made.
	/// </summary>
	public static int i = 2;
}
