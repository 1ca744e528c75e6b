/*
 * Runs a twelve-step sequence that advances once per second and ends by swapping a disabled button
 * for an enabled one. Start schedules newgameTimer to raise the shared timer counter every second,
 * and newgameTimer shows the matching frame in two parallel sprite arrays. Update reads the same
 * counter every frame to choose one loading frame and set the progress bar width, and at twelve or
 * more it turns btnActive on. OnEnable and OnDisable both rewind the counter, bar, buttons and all
 * frames to their starting state, so each activation starts again from step zero.
 */
using UnityEngine;

public class NewGamePopUpScript : MonoBehaviour
{
	/// <summary>
	/// Shown only once timer reaches 12; btnDeactive is its counterpart and stays shown while the
	/// sequence is still running.
	/// </summary>
	public GameObject btnActive;

	public GameObject btnDeactive;

	/// <summary>
	/// Its x scale is the progress width, which Update sets from timer, from 0 up to 128.
	/// </summary>
	public GameObject progressbar;

	/// <summary>
	/// Loadings, spriteAnimationObjects and femalespriteAnimationObjects are each indexed 0 to 11
	/// with no bounds checks, so each needs at least 12 entries or the loops throw.
	/// </summary>
	public GameObject[] loadings;

	public GameObject[] spriteAnimationObjects;

	/// <summary>
	/// Kept in step with spriteAnimationObjects, because every switch hides and shows the same
	/// index in both arrays.
	/// </summary>
	public GameObject[] femalespriteAnimationObjects;

	/// <summary>
	/// Seconds since the last enable or disable. newgameTimer and the reset handlers write it, and
	/// Update reads it.
	/// </summary>
	private int timer;

	private void Start()
	{
		// The first tick comes one second after Start and then every second after that. Start runs
		// only once per component, so re-enabling the object does not schedule a second repeat.
		InvokeRepeating("newgameTimer", 1f, 1f);
	}

	/// <summary>
	/// Advances the step, then shows one frame in both sprite arrays. All twelve frames are hidden
	/// first, so only one frame per array stays visible. After the increment, a timer value t maps
	/// to frame t-1, except that t=1 also shows frame 0. For example, the third tick gives timer 3
	/// and frame 2.
	/// </summary>
	private void newgameTimer()
	{
		timer++;
		if (timer == 0)
		{
			for (int i = 0; i < 12; i++)
			{
				spriteAnimationObjects[i].SetActive(value: false);
				femalespriteAnimationObjects[i].SetActive(value: false);
			}
			spriteAnimationObjects[0].SetActive(value: true);
			femalespriteAnimationObjects[0].SetActive(value: true);
		}
		if (timer == 1)
		{
			for (int j = 0; j < 12; j++)
			{
				spriteAnimationObjects[j].SetActive(value: false);
				femalespriteAnimationObjects[j].SetActive(value: false);
			}
			spriteAnimationObjects[0].SetActive(value: true);
			femalespriteAnimationObjects[0].SetActive(value: true);
		}
		if (timer == 2)
		{
			for (int k = 0; k < 12; k++)
			{
				spriteAnimationObjects[k].SetActive(value: false);
				femalespriteAnimationObjects[k].SetActive(value: false);
			}
			spriteAnimationObjects[1].SetActive(value: true);
			femalespriteAnimationObjects[1].SetActive(value: true);
		}
		if (timer == 3)
		{
			for (int l = 0; l < 12; l++)
			{
				spriteAnimationObjects[l].SetActive(value: false);
				femalespriteAnimationObjects[l].SetActive(value: false);
			}
			spriteAnimationObjects[2].SetActive(value: true);
			femalespriteAnimationObjects[2].SetActive(value: true);
		}
		if (timer == 4)
		{
			for (int m = 0; m < 12; m++)
			{
				spriteAnimationObjects[m].SetActive(value: false);
				femalespriteAnimationObjects[m].SetActive(value: false);
			}
			spriteAnimationObjects[3].SetActive(value: true);
			femalespriteAnimationObjects[3].SetActive(value: true);
		}
		if (timer == 5)
		{
			for (int n = 0; n < 12; n++)
			{
				spriteAnimationObjects[n].SetActive(value: false);
				femalespriteAnimationObjects[n].SetActive(value: false);
			}
			spriteAnimationObjects[4].SetActive(value: true);
			femalespriteAnimationObjects[4].SetActive(value: true);
		}
		if (timer == 6)
		{
			for (int i = 0; i < 12; i++)
			{
				spriteAnimationObjects[i].SetActive(value: false);
				femalespriteAnimationObjects[i].SetActive(value: false);
			}
			spriteAnimationObjects[5].SetActive(value: true);
			femalespriteAnimationObjects[5].SetActive(value: true);
		}
		if (timer == 7)
		{
			for (int i = 0; i < 12; i++)
			{
				spriteAnimationObjects[i].SetActive(value: false);
				femalespriteAnimationObjects[i].SetActive(value: false);
			}
			spriteAnimationObjects[6].SetActive(value: true);
			femalespriteAnimationObjects[6].SetActive(value: true);
		}
		if (timer == 8)
		{
			for (int i = 0; i < 12; i++)
			{
				spriteAnimationObjects[i].SetActive(value: false);
				femalespriteAnimationObjects[i].SetActive(value: false);
			}
			spriteAnimationObjects[7].SetActive(value: true);
			femalespriteAnimationObjects[7].SetActive(value: true);
		}
		if (timer == 9)
		{
			for (int i = 0; i < 12; i++)
			{
				spriteAnimationObjects[i].SetActive(value: false);
				femalespriteAnimationObjects[i].SetActive(value: false);
			}
			spriteAnimationObjects[8].SetActive(value: true);
			femalespriteAnimationObjects[8].SetActive(value: true);
		}
		if (timer == 10)
		{
			for (int i = 0; i < 12; i++)
			{
				spriteAnimationObjects[i].SetActive(value: false);
				femalespriteAnimationObjects[i].SetActive(value: false);
			}
			spriteAnimationObjects[9].SetActive(value: true);
			femalespriteAnimationObjects[9].SetActive(value: true);
		}
		if (timer == 11)
		{
			for (int i = 0; i < 12; i++)
			{
				spriteAnimationObjects[i].SetActive(value: false);
				femalespriteAnimationObjects[i].SetActive(value: false);
			}
			spriteAnimationObjects[10].SetActive(value: true);
			femalespriteAnimationObjects[10].SetActive(value: true);
		}
		// From the twelfth tick on, the counter keeps growing, but every value holds the last
		// frame, index 11.
		if (timer >= 12)
		{
			for (int i = 0; i < 12; i++)
			{
				spriteAnimationObjects[i].SetActive(value: false);
				femalespriteAnimationObjects[i].SetActive(value: false);
			}
			spriteAnimationObjects[11].SetActive(value: true);
			femalespriteAnimationObjects[11].SetActive(value: true);
		}
	}

	/// <summary>
	/// Does the same reset as OnEnable, so the object is already at step zero when it is next
	/// enabled.
	/// </summary>
	private void OnDisable()
	{
		timer = 0;
		// A zero x scale collapses the bar to nothing while keeping its height and depth.
		progressbar.transform.localScale = new Vector3(0f, 1f, 1f);
		// Restores the not-finished button pair until Update sees timer reach 12 again.
		btnActive.SetActive(value: false);
		btnDeactive.SetActive(value: true);
		for (int i = 0; i < 12; i++)
		{
			loadings[i].SetActive(value: false);
			spriteAnimationObjects[i].SetActive(value: false);
			femalespriteAnimationObjects[i].SetActive(value: false);
		}
		// Leaves frame 0 of each array visible, which matches what Update and newgameTimer show at
		// timer 0 and 1.
		loadings[0].SetActive(value: true);
		spriteAnimationObjects[0].SetActive(value: true);
		femalespriteAnimationObjects[0].SetActive(value: true);
	}

	/// <summary>
	/// Resets the sequence each time the object becomes active. Unity calls OnEnable before Start
	/// on the first activation, so the first repeat still begins from zero.
	/// </summary>
	private void OnEnable()
	{
		timer = 0;
		progressbar.transform.localScale = new Vector3(0f, 1f, 1f);
		btnActive.SetActive(value: false);
		btnDeactive.SetActive(value: true);
		for (int i = 0; i < 12; i++)
		{
			loadings[i].SetActive(value: false);
			spriteAnimationObjects[i].SetActive(value: false);
			femalespriteAnimationObjects[i].SetActive(value: false);
		}
		loadings[0].SetActive(value: true);
		spriteAnimationObjects[0].SetActive(value: true);
		femalespriteAnimationObjects[0].SetActive(value: true);
	}

	/// <summary>
	/// Redraws the progress state every frame from timer alone, so the display changes only when
	/// newgameTimer or a reset handler changes the counter. The loading frame index follows the
	/// same t-1 mapping as the sprite frames.
	/// </summary>
	private void Update()
	{
		if (timer == 0)
		{
			for (int i = 0; i < 12; i++)
			{
				loadings[i].SetActive(value: false);
			}
			loadings[0].SetActive(value: true);
			progressbar.transform.localScale = new Vector3(0f, 1f, 1f);
		}
		if (timer == 1)
		{
			for (int j = 0; j < 12; j++)
			{
				loadings[j].SetActive(value: false);
			}
			loadings[0].SetActive(value: true);
			// Bar widths are multiples of 6.4. Steps 1 through 12 use 1, 4, 7, 9, 10, 11, 12, 14,
			// 15, 17, 18 and 20 times 6.4, so the bar grows unevenly and full width is 20 times
			// 6.4 = 128.
			progressbar.transform.localScale = new Vector3(6.4f, 1f, 1f);
		}
		if (timer == 2)
		{
			for (int k = 0; k < 12; k++)
			{
				loadings[k].SetActive(value: false);
			}
			loadings[1].SetActive(value: true);
			progressbar.transform.localScale = new Vector3(25.6f, 1f, 1f);
		}
		if (timer == 3)
		{
			for (int l = 0; l < 12; l++)
			{
				loadings[l].SetActive(value: false);
			}
			loadings[2].SetActive(value: true);
			progressbar.transform.localScale = new Vector3(44.8f, 1f, 1f);
		}
		if (timer == 4)
		{
			for (int m = 0; m < 12; m++)
			{
				loadings[m].SetActive(value: false);
			}
			loadings[3].SetActive(value: true);
			progressbar.transform.localScale = new Vector3(57.6f, 1f, 1f);
		}
		if (timer == 5)
		{
			for (int n = 0; n < 12; n++)
			{
				loadings[n].SetActive(value: false);
			}
			loadings[4].SetActive(value: true);
			progressbar.transform.localScale = new Vector3(64f, 1f, 1f);
		}
		if (timer == 6)
		{
			for (int i = 0; i < 12; i++)
			{
				loadings[i].SetActive(value: false);
			}
			loadings[5].SetActive(value: true);
			progressbar.transform.localScale = new Vector3(70.4f, 1f, 1f);
		}
		if (timer == 7)
		{
			for (int i = 0; i < 12; i++)
			{
				loadings[i].SetActive(value: false);
			}
			loadings[6].SetActive(value: true);
			progressbar.transform.localScale = new Vector3(76.8f, 1f, 1f);
		}
		if (timer == 8)
		{
			for (int i = 0; i < 12; i++)
			{
				loadings[i].SetActive(value: false);
			}
			loadings[7].SetActive(value: true);
			progressbar.transform.localScale = new Vector3(89.6f, 1f, 1f);
		}
		if (timer == 9)
		{
			for (int i = 0; i < 12; i++)
			{
				loadings[i].SetActive(value: false);
			}
			loadings[8].SetActive(value: true);
			progressbar.transform.localScale = new Vector3(96f, 1f, 1f);
		}
		if (timer == 10)
		{
			for (int i = 0; i < 12; i++)
			{
				loadings[i].SetActive(value: false);
			}
			loadings[9].SetActive(value: true);
			progressbar.transform.localScale = new Vector3(108.8f, 1f, 1f);
		}
		if (timer == 11)
		{
			for (int i = 0; i < 12; i++)
			{
				loadings[i].SetActive(value: false);
			}
			loadings[10].SetActive(value: true);
			progressbar.transform.localScale = new Vector3(115.2f, 1f, 1f);
		}
		// Final state, reached on the twelfth tick about twelve seconds after Start: the last
		// loading frame and a full-width bar.
		if (timer >= 12)
		{
			for (int i = 0; i < 12; i++)
			{
				loadings[i].SetActive(value: false);
			}
			loadings[11].SetActive(value: true);
			progressbar.transform.localScale = new Vector3(128f, 1f, 1f);
			// These lines run again every frame while timer stays at 12 or more, so only a reset
			// handler undoes the button swap.
			btnActive.SetActive(value: true);
			btnDeactive.SetActive(value: false);
		}
	}
}
