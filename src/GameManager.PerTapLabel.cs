/*
 * Builds the text for terrotoryLabel from a dollar sign, the string Calculations returns for
 * tatalreput, and a bonus percentage chosen from values saved in PlayerPrefs. The percentage
 * depends on three inputs, read in a fixed order: the two flags donutMatchmoneyperclicktwohours
 * and magicmoneyperclicktwohours, then a chain of moneyperclickplus flags, then the integer
 * bongBarValue0. Checked against every branch, each figure is the sum of three parts. The first is
 * 0, 25 or 50 for how many of the two flags are on. The second is a fixed amount for the first
 * moneyperclickplus flag that is on. The third is 5 per step of bongBarValue0 from 1 to 4. The
 * method only writes the label and keeps no state, so it must be called again after any of these
 * keys changes for the text to follow.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Reads PlayerPrefs on every call and assigns terrotoryLabel.text exactly once, at whichever
	/// leaf the nested ifs reach. Every leaf uses the same "$ " prefix and the same Calculations
	/// (tatalreput) call, so only the suffix differs. A flag counts as on only when its stored
	/// value is exactly 1. A missing key reads as 0 from PlayerPrefs.GetInt and so counts as off,
	/// as does any other number such as 2 or -1.
	/// </summary>
	public void commonlabelterrotriesvalues()
	
	{
		
		// When both two-hour flags are 1, this whole branch forms the top band, 50 points above
		// the band where neither flag is on. Example: both flags at 1, no moneyperclickplus flag
		// set and bongBarValue0 at 0 make the label end " + 50%".
		if (PlayerPrefs.GetInt ("donutMatchmoneyperclicktwohours")==1 && PlayerPrefs.GetInt ("magicmoneyperclicktwohours") == 1) {
			// The moneyperclickplus flags are tested in a fixed priority order: sixty, fifty,
			// thirtyfive, thirty, fifteen, five, fiveone. Only the first one found at 1 counts,
			// and the flags after it are never read. In that order they add 60, 55, 40, 35, 20, 10
			// and 5, so when several are set the largest one wins. The same order and amounts
			// repeat in all four flag bands below.
			if (PlayerPrefs.GetInt ("moneyperclickplussixty") == 1) {

				// bongBarValue0 adds 20, 15, 10 or 5 for the values 4, 3, 2 and 1. Any other value
				// falls to the last else and adds nothing, including 0, a missing key, a negative
				// number or anything above 4. This step ladder is the same in every block of the
				// method.
				if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
					// Top of the table: 50 for both flags, 60 for moneyperclickplussixty and 20
					// for bongBarValue0 at 4 give 130.
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 130%";
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 125%";
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
					// bongBarValue0 at 2 adds 10, so 50 + 60 + 10 = 120.
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 120%";
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 115%";
				} else {
					// Reached for any bongBarValue0 outside 1 to 4, so this is the base figure for
					// the sixty tier in this band: 50 + 60 = 110.
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 110%";
				}

			} else if (PlayerPrefs.GetInt ("moneyperclickplusfifty") == 1) {

				// moneyperclickplusfifty is read only when moneyperclickplussixty is not 1. Its 55
				// plus the band's 50 gives a base of 105 here.
				if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 125%";
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 120%";
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 115%";
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 110%";
				} else {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 105%";
				}

			} else if (PlayerPrefs.GetInt ("moneyperclickplusthirtyfive") == 1) {

				// This tier adds 40, so in this band the figures run from 90 up to 110.
				if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 110%";
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 105%";
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 100%";
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 95%";
				} else {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 90%";
				}

			} else if (PlayerPrefs.GetInt ("moneyperclickplusthirty") == 1) {

				// This tier adds 35 and is reached only when sixty, fifty and thirtyfive are all
				// off. In this band the figures run from 85 to 105.
				if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 105%";
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 100%";
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 95%";
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 90%";
				} else {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 85%";
				}

			} else if (PlayerPrefs.GetInt ("moneyperclickplusfifteen") == 1) {

				// This tier adds 20: 50 + 20 gives a base of 70, rising by 5 per bongBarValue0
				// step to 90.
				if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 90%";
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 85%";
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 80%";
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 75%";
				} else {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 70%";
				}

			}  else if (PlayerPrefs.GetInt ("moneyperclickplusfive") == 1) {

				// This tier adds 10 and is checked before moneyperclickplusfiveone, so if both are
				// 1 this one wins and the smaller 5 never applies.
				if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 80%";
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 75%";
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 70%";
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 65%";
				} else {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 60%";
				}

			} else if (PlayerPrefs.GetInt ("moneyperclickplusfiveone") == 1) {

				// This tier adds 5 and is the last flag in the chain: 50 + 5 = 55 at bongBarValue0
				// 0, and 75 at 4.
				if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 75%";
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 70%";
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 65%";
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 60%";
				} else {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 55%";
				}

			} else {

				// No moneyperclickplus flag is 1 here, so the figure is the band value plus the
				// bongBarValue0 step alone: 50 through 70.
				if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 70%";
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 65%";
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {

					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 60%";
				} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 55%";
				} else {
					terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 50%";
				}
			}
		} else {

			// Reached when at least one two-hour flag is off. This branch covers
			// donutMatchmoneyperclicktwohours on by itself and sits 25 points below the both-flags
			// band. Example: donut flag 1, magic flag 0, and moneyperclickplusthirty 1 with sixty,
			// fifty and thirtyfive off. With bongBarValue0 at 2 that gives 25 + 35 + 10 = 70, so
			// the label ends " + 70%".
			if (PlayerPrefs.GetInt ("donutMatchmoneyperclicktwohours") == 1) {
				// The tier order matches the top band, and each figure here is exactly 25 lower
				// than its counterpart there. For example, sixty with bongBarValue0 at 4 gives 25
				// + 60 + 20 = 105 instead of 130.
				if (PlayerPrefs.GetInt ("moneyperclickplussixty") == 1) {

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 105%";
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 100%";
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 95%";
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 90%";
					} else {
						// Base figure for the sixty tier in this band: 25 + 60 = 85.
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 85%";
					}

				} else if (PlayerPrefs.GetInt ("moneyperclickplusfifty") == 1) {

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 100%";
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 95%";
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 90%";
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 85%";
					} else {
						// moneyperclickplusfifty with bongBarValue0 outside 1 to 4 in this band:
						// 25 + 55 = 80.
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 80%";
					}

				} else if (PlayerPrefs.GetInt ("moneyperclickplusthirtyfive") == 1) {

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 85%";
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 80%";
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 75%";
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 70%";
					} else {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 65%";
					}

				} else if (PlayerPrefs.GetInt ("moneyperclickplusthirty") == 1) {

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 80%";
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 75%";
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 70%";
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 65%";
					} else {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 60%";
					}

				} else if (PlayerPrefs.GetInt ("moneyperclickplusfifteen") == 1) {

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 65%";
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 60%";
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 55%";
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 50%";
					} else {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 45%";
					}

				}  else if (PlayerPrefs.GetInt ("moneyperclickplusfive") == 1) {

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 55%";
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 50%";
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 45%";
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 40%";
					} else {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 35%";
					}

				} else if (PlayerPrefs.GetInt ("moneyperclickplusfiveone") == 1) {

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 50%";
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 45%";
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 40%";
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 35%";
					} else {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 30%";
					}

				} else {

					// No tier flag is set, so only this band's 25 plus the bongBarValue0 step
					// apply: 25 up to 45.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 45%";
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 40%";
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 35%";
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 30%";
					} else {
						terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 25%";
					}
				}
			} else {

				// Only magicmoneyperclicktwohours is on here, since the donut flag was already
				// found off. Its figures match the donut-only band value for value, so both
				// single-flag cases show the same label. A change to one table leaves the two
				// different unless the other is edited as well.
				if (PlayerPrefs.GetInt ("magicmoneyperclicktwohours") == 1) {
					// The priority chain is the same as above. With moneyperclickplusfifteen first
					// on and bongBarValue0 at 3, this yields 25 + 20 + 15 = 60.
					if (PlayerPrefs.GetInt ("moneyperclickplussixty") == 1) {

						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 105%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 100%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 95%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 90%";
						} else {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 85%";
						}

					} else if (PlayerPrefs.GetInt ("moneyperclickplusfifty") == 1) {

						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 100%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 95%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 90%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 85%";
						} else {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 80%";
						}

					} else if (PlayerPrefs.GetInt ("moneyperclickplusthirtyfive") == 1) {

						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 85%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 80%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 75%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 70%";
						} else {
							// Base figure for the thirtyfive tier with only the magic flag on: 25
							// + 40 = 65.
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 65%";
						}

					} else if (PlayerPrefs.GetInt ("moneyperclickplusthirty") == 1) {

						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 80%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 75%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 70%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 65%";
						} else {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 60%";
						}

					} else if (PlayerPrefs.GetInt ("moneyperclickplusfifteen") == 1) {

						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 65%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 60%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 55%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 50%";
						} else {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 45%";
						}

					}  else if (PlayerPrefs.GetInt ("moneyperclickplusfive") == 1) {

						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 55%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 50%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 45%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 40%";
						} else {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 35%";
						}

					} else if (PlayerPrefs.GetInt ("moneyperclickplusfiveone") == 1) {

						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 50%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 45%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 40%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 35%";
						} else {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 30%";
						}

					} else {

						// Magic flag alone and no tier flag give 25 to 45, the same as the
						// matching donut-only block.
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 45%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 40%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 35%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 30%";
						} else {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 25%";
						}
					}
				} else {

					// Neither two-hour flag is 1, so the band adds nothing and each figure is just
					// the tier amount plus the bongBarValue0 step. With moneyperclickplussixty
					// set, that is 60 to 80.
					if (PlayerPrefs.GetInt ("moneyperclickplussixty") == 1) {

						// Example: moneyperclickplussixty at 1 and bongBarValue0 at 4 give 0 + 60
						// + 20 = 80, the largest figure in this band.
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 80%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 75%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 70%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 65%";
						} else {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 60%";
						}

					} else if (PlayerPrefs.GetInt ("moneyperclickplusfifty") == 1) {

						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 75%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 70%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 65%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 60%";
						} else {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 55%";
						}

					} else if (PlayerPrefs.GetInt ("moneyperclickplusthirtyfive") == 1) {

						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 60%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 55%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 50%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 45%";
						} else {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 40%";
						}

					} else if (PlayerPrefs.GetInt ("moneyperclickplusthirty") == 1) {

						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 55%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 50%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 45%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 40%";
						} else {
							// moneyperclickplusthirty with no two-hour flag and no step gives 35.
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 35%";
						}

					} else if (PlayerPrefs.GetInt ("moneyperclickplusfifteen") == 1) {

						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 40%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 35%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 30%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 25%";
						} else {
							// Base figure for the fifteen tier with no two-hour flag: 0 + 20 + 0 =
							// 20.
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 20%";
						}

					}  else if (PlayerPrefs.GetInt ("moneyperclickplusfive") == 1) {

						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 30%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 25%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 20%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 15%";
						} else {
							// moneyperclickplusfive on its own gives 10, rising to 30 at
							// bongBarValue0 4.
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 10%";
						}

					} else if (PlayerPrefs.GetInt ("moneyperclickplusfiveone") == 1) {

						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 25%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 20%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 15%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 10%";
						} else {
							// moneyperclickplusfiveone on its own, with bongBarValue0 outside 1 to
							// 4, gives the smallest nonzero figure, 5.
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 5%";
						}

					} else {

						// Nothing is set but bongBarValue0, so the percentage is only the step
						// ladder: 20, 15, 10 or 5.
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 20%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 15%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 10%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							terrotoryLabel.text = "$ " + Calculations (tatalreput) + " + 5%";
						} else {
							// The only leaf whose total is 0. Both two-hour flags are off, no
							// moneyperclickplus flag is 1, and bongBarValue0 is outside 1 to 4.
							// Instead of printing " + 0%" it drops the suffix, so the label is
							// just "$ " followed by the Calculations result.
							terrotoryLabel.text = "$ " + Calculations (tatalreput);
						}
					}
				}
			}
		}
	}
}
