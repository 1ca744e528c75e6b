public partial class GameManager : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Restores how the customize props look from saved progress. It checks the PlayerPrefs keys
	/// "currentlevel60" down to "currentlevel1" in that order and acts only on the first key whose
	/// stored value is exactly 1, so a higher level wins over any lower one. A match on
	/// "currentlevelN" for N from 2 to 60 marks props 0 through N-2 as claimed, which is N-1 props.
	/// A match on "currentlevel1" puts all 59 props back to the locked look. Props past the claimed
	/// range are not touched. earthPropsBonusActivate runs at the end in every case, even when no
	/// key matches.
	/// </summary>
	public void earthPropsActivate()
	{
		// PlayerPrefs.GetInt returns 0 for a key that was never saved. A missing key, or any
		// stored value other than 1, therefore falls through to the next lower level. If several
		// keys hold 1, only the highest one is applied.
		if (UnityEngine.PlayerPrefs.GetInt("currentlevel60") == 1)
		{
			// Level 60 claims 59 props, indices 0 to 58. activateobjects,
			// customizePropsUnlockLabel, customizePropBenefitLabel, customizePropsClaimedLabel and
			// customizeLocateObjects must each hold at least 59 entries, or this loop throws an
			// IndexOutOfRangeException partway through.
			for (int i = 0; i < 59; i++)
			{
				// Shows the prop object itself. The same index i links the object, its three
				// labels and its locator across five separate arrays, so the inspector order of
				// those arrays must line up entry for entry.
				activateobjects[i].SetActive(true);
				// Hides the unlock and benefit labels and shows the claimed label. This is the
				// reverse of what the currentlevel1 branch sets, so the two branches together
				// define the claimed and unclaimed looks of a prop.
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				// Each label is toggled through its gameObject rather than its component's enabled
				// flag, so the whole label object and its children appear or disappear together.
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				// SystemInfo.systemMemorySize reports device RAM in megabytes, so locators appear
				// only on devices reporting at least 2000 MB. The value is read again on every
				// pass, but it does not change while the loop runs, so every prop in one call gets
				// the same result.
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					// The locator is hidden explicitly instead of being left alone. A locator that
					// was active in the scene, or from an earlier call, is switched off here on a
					// low-memory device.
					customizeLocateObjects[i].SetActive(false);
				}
				// Only the level 60 branch writes "activateBG6". It is set to 1 on each of the 59
				// passes, which gives the same result as a single write. PlayerPrefs holds the
				// value in memory until Unity saves the prefs, either through PlayerPrefs.Save or
				// on a normal quit.
				UnityEngine.PlayerPrefs.SetInt("activateBG6", 1);
				// Turns on entry 8 of BGS, so BGS needs at least nine entries. This also repeats
				// once per pass. No other branch in this method activates or deactivates any BGS
				// entry.
				BGS[8].SetActive(true);
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel59") == 1)
		{
			// Level 59 claims 58 props, indices 0 to 57. Prop 58 keeps whatever state it already
			// had. Unlike level 60, this branch touches neither BGS nor "activateBG6".
			for (int i = 0; i < 58; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				// Every loop branch applies the same 2000 MB locator rule. The level 2 branch
				// skips locators entirely, and the level 1 branch hides them without checking
				// memory.
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel58") == 1)
		{
			// Level 58 claims 57 props, indices 0 to 56. Every branch hardcodes its own count,
			// always the level number minus one. Changing how many props a level unlocks means
			// editing only that branch's loop bound.
			for (int i = 0; i < 57; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel57") == 1)
		{
			// Level 57 claims 56 props, indices 0 to 55. Props 56 to 58 are left as they are, not
			// reset to the locked look.
			for (int i = 0; i < 56; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel56") == 1)
		{
			// Level 56 claims 55 props, indices 0 to 54.
			for (int i = 0; i < 55; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel55") == 1)
		{
			// Level 55 claims 54 props, indices 0 to 53. The body is identical to the branches
			// above; only the bound differs.
			for (int i = 0; i < 54; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel54") == 1)
		{
			for (int i = 0; i < 53; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel53") == 1)
		{
			// Level 53 claims 52 props, indices 0 to 51.
			for (int i = 0; i < 52; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel52") == 1)
		{
			for (int i = 0; i < 51; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel51") == 1)
		{
			// Level 51 claims 50 props, indices 0 to 49.
			for (int i = 0; i < 50; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				// Low-memory devices again get the locator switched off rather than left
				// unchanged, so calling this method twice on the same device gives the same
				// result.
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel50") == 1)
		{
			// Level 50 claims 49 props, indices 0 to 48. A stored "currentlevel50" of 1 is ignored
			// if "currentlevel51" or any higher key also holds 1.
			for (int i = 0; i < 49; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel49") == 1)
		{
			for (int i = 0; i < 48; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel48") == 1)
		{
			// Level 48 claims 47 props, indices 0 to 46.
			for (int i = 0; i < 47; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel47") == 1)
		{
			for (int i = 0; i < 46; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel46") == 1)
		{
			// Level 46 claims 45 props, indices 0 to 44.
			for (int i = 0; i < 45; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel45") == 1)
		{
			for (int i = 0; i < 44; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel44") == 1)
		{
			// Level 44 claims 43 props, indices 0 to 42.
			for (int i = 0; i < 43; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel43") == 1)
		{
			for (int i = 0; i < 42; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel42") == 1)
		{
			// Level 42 claims 41 props, indices 0 to 40.
			for (int i = 0; i < 41; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel41") == 1)
		{
			for (int i = 0; i < 40; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel40") == 1)
		{
			// Level 40 claims 39 props, indices 0 to 38. For example, on a device reporting 1536
			// MB, objects 0 to 38 and their claimed labels are shown, but all 39 locators are
			// hidden.
			for (int i = 0; i < 39; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel39") == 1)
		{
			for (int i = 0; i < 38; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel38") == 1)
		{
			// Level 38 claims 37 props, indices 0 to 36.
			for (int i = 0; i < 37; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel37") == 1)
		{
			for (int i = 0; i < 36; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel36") == 1)
		{
			// Level 36 claims 35 props, indices 0 to 34.
			for (int i = 0; i < 35; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel35") == 1)
		{
			for (int i = 0; i < 34; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel34") == 1)
		{
			// Level 34 claims 33 props, indices 0 to 32.
			for (int i = 0; i < 33; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel33") == 1)
		{
			for (int i = 0; i < 32; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel32") == 1)
		{
			// Level 32 claims 31 props, indices 0 to 30.
			for (int i = 0; i < 31; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel31") == 1)
		{
			for (int i = 0; i < 30; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel30") == 1)
		{
			// Level 30 claims 29 props, indices 0 to 28. Prop 29 and above keep their current
			// state, which may still be claimed if an earlier call ran with a higher level.
			for (int i = 0; i < 29; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel29") == 1)
		{
			for (int i = 0; i < 28; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel28") == 1)
		{
			// Level 28 claims 27 props, indices 0 to 26.
			for (int i = 0; i < 27; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel27") == 1)
		{
			for (int i = 0; i < 26; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel26") == 1)
		{
			// Level 26 claims 25 props, indices 0 to 24.
			for (int i = 0; i < 25; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel25") == 1)
		{
			for (int i = 0; i < 24; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel24") == 1)
		{
			// Level 24 claims 23 props, indices 0 to 22.
			for (int i = 0; i < 23; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel23") == 1)
		{
			for (int i = 0; i < 22; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel22") == 1)
		{
			// Level 22 claims 21 props, indices 0 to 20.
			for (int i = 0; i < 21; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel21") == 1)
		{
			for (int i = 0; i < 20; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel20") == 1)
		{
			// Level 20 claims 19 props, indices 0 to 18. On a device reporting 4096 MB, all 19
			// locators are shown as well.
			for (int i = 0; i < 19; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel19") == 1)
		{
			for (int i = 0; i < 18; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel18") == 1)
		{
			// Level 18 claims 17 props, indices 0 to 16.
			for (int i = 0; i < 17; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel17") == 1)
		{
			for (int i = 0; i < 16; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel16") == 1)
		{
			// Level 16 claims 15 props, indices 0 to 14.
			for (int i = 0; i < 15; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel15") == 1)
		{
			for (int i = 0; i < 14; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel14") == 1)
		{
			// Level 14 claims 13 props, indices 0 to 12.
			for (int i = 0; i < 13; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel13") == 1)
		{
			for (int i = 0; i < 12; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel12") == 1)
		{
			// Level 12 claims 11 props, indices 0 to 10.
			for (int i = 0; i < 11; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel11") == 1)
		{
			for (int i = 0; i < 10; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel10") == 1)
		{
			// Level 10 claims 9 props, indices 0 to 8. This is traced from "currentlevel10"
			// returning 1 while keys 11 through 60 are missing or hold other values.
			for (int i = 0; i < 9; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel9") == 1)
		{
			// Level 9 claims 8 props, indices 0 to 7.
			for (int i = 0; i < 8; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel8") == 1)
		{
			// Level 8 claims 7 props, indices 0 to 6.
			for (int i = 0; i < 7; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel7") == 1)
		{
			// Level 7 claims 6 props, indices 0 to 5.
			for (int i = 0; i < 6; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel6") == 1)
		{
			// Level 6 claims 5 props, indices 0 to 4.
			for (int i = 0; i < 5; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel5") == 1)
		{
			// Level 5 claims 4 props, indices 0 to 3.
			for (int i = 0; i < 4; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel4") == 1)
		{
			// Level 4 claims 3 props, indices 0 to 2.
			for (int i = 0; i < 3; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel3") == 1)
		{
			// Level 3 claims 2 props, indices 0 and 1. This is the smallest branch that still uses
			// a loop and still applies the memory check to its locators.
			for (int i = 0; i < 2; i++)
			{
				activateobjects[i].SetActive(true);
				customizePropsUnlockLabel[i].gameObject.SetActive(false);
				customizePropBenefitLabel[i].gameObject.SetActive(false);
				customizePropsClaimedLabel[i].gameObject.SetActive(true);
				if (UnityEngine.SystemInfo.systemMemorySize >= 2000)
				{
					customizeLocateObjects[i].SetActive(true);
				}
				else
				{
					customizeLocateObjects[i].SetActive(false);
				}
			}
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel2") == 1)
		{
			// Level 2 claims only prop 0 and does so without a loop. Its entry in
			// customizeLocateObjects is neither shown nor hidden here, so it keeps its current
			// active state whatever the device memory.
			activateobjects[0].SetActive(true);
			customizePropsUnlockLabel[0].gameObject.SetActive(false);
			customizePropBenefitLabel[0].gameObject.SetActive(false);
			// Only these four calls run in this branch. Entries 1 to 58 in every array are left
			// exactly as they were.
			customizePropsClaimedLabel[0].gameObject.SetActive(true);
		}
		else if (UnityEngine.PlayerPrefs.GetInt("currentlevel1") == 1)
		{
			// Level 1 is the only branch that puts props back to the locked look. It walks all 59
			// indices, the same range as level 60, so every prop returns to the unclaimed state
			// even if an earlier call had claimed it.
			for (int i = 0; i < 59; i++)
			{
				// Hides the prop and shows its unlock and benefit labels, the exact opposite of
				// the four calls in the claiming branches.
				activateobjects[i].SetActive(false);
				customizePropsUnlockLabel[i].gameObject.SetActive(true);
				customizePropBenefitLabel[i].gameObject.SetActive(true);
				customizePropsClaimedLabel[i].gameObject.SetActive(false);
				// Locators are hidden here without consulting systemMemorySize, so an unclaimed
				// prop shows no locator on any device.
				customizeLocateObjects[i].SetActive(false);
			}
		}
		// Called after whichever branch matched. It also runs when no key held 1 and no prop was
		// changed, and in every case only after the prop objects above have been updated.
		earthPropsBonusActivate();
	}
}
