/*
 * Builds the end-of-level result in a single pass when the object starts. Start appends the static
 * CountDownClock.CompleteTime to this object's GUIText and switches on at most one of three star
 * objects through an else-if chain over the inspector limits. It then runs a second chain keyed on
 * the loaded scene name. That chain compares the same time with the matching static field on
 * GameControl, and on a tie or an improvement it overwrites that field and activates Save. Nothing
 * in this script switches an object off.
 */
using UnityEngine;

/// <summary>
/// Runs once when the end-of-level object starts. It shows the finish time and awards stars,
/// testing the fastest limit first. A best time is checked after the stars, whichever is met.
/// </summary>
public class TransitionTime : MonoBehaviour
{

    /// <summary>
    /// The star limits are in seconds and are compared with &lt;=. Because three stars are tested
    /// first, ThreeStars is expected to be the smallest and OneStar the largest. For example, with
    /// 20, 30 and 45, a time of 25 gets two stars, and a time of 50 gets none.
    /// </summary>
    public int OneStar;
    /// <summary>
    /// Reached only when the time is above ThreeStars, so this sets the top of the two-star band:
    /// with ThreeStars 20 and TwoStars 30, times above 20 up to 30 land in the two-star branch.
    /// </summary>
    public int TwoStars;
    /// <summary>
    /// Tested before the others, so a value set above TwoStars wins. With ThreeStars 40 and
    /// TwoStars 30, a time of 35 shows three stars, and no time can ever reach the two-star branch.
    /// </summary>
    public int ThreeStars;
    /// <summary>
    /// Assigned in Start by looking up a GameControl component by its type name on this same
    /// GameObject.
    /// </summary>
    GameControl csScript;
    /// <summary>
    /// Activated by a branch in Start only after that branch has written the new best. Any script
    /// on this object that reads the stored time when it becomes active therefore already sees the
    /// updated value.
    /// </summary>
    public GameObject  Save;
    /// <summary>
    /// At most one of the three star objects is switched on, because the tests form a single
    /// else-if chain. None is switched off here, so any that starts active in the scene stays
    /// visible.
    /// </summary>
    public GameObject OneStarObject;
    public GameObject TwoStarObject;
    public GameObject ThreeStarObject;




    // Use this for initialization
    void Start()
    {

        // find the game control script
        csScript = (GameControl)GetComponent("GameControl");

        // Appends rather than replaces, so the text set on the GUIText in the scene works as a
        // prefix: "Time: " and a CompleteTime of 25 give "Time: 25 Seconds". guiText is Unity's
        // legacy shortcut to this object's GUIText component.
        guiText.text = guiText.text + CountDownClock.CompleteTime + " Seconds";

        // The limits are inclusive. With ThreeStars 20, a time of exactly 20 still earns three
        // stars, and the two lower tests are then skipped.
        if (CountDownClock.CompleteTime <= ThreeStars)
        {

            // print is MonoBehaviour's wrapper around Debug.Log, so these messages only go to the
            // console and change nothing in play.
            print("Three Stars Acheived!!!!");

            // Only this tier's object is shown for a three-star time. The two-star and one-star
            // objects are not turned on with it, so the scene shows a single tier object rather
            // than a growing row.
            ThreeStarObject.SetActive (true);

        }
        else if (CountDownClock.CompleteTime <= TwoStars) {

            // Reached only for a time above ThreeStars and at most TwoStars.
            print("Two Stars Acheived!!!!");

            // The stored best time is checked below, after the star branches.
            TwoStarObject.SetActive (true);



        }
        else if (CountDownClock.CompleteTime <= OneStar)
        {

            // Reached only for a time above TwoStars and at most OneStar. A time above OneStar
            // passes none of the three tests and shows no star, yet the best-time check still
            // runs. With OneStar 45, a stored best of 60 and a time of 50, no star appears, but 50
            // is stored and Save is shown.
            print ("One Star Acheived!!!!");

            // As with the other star branches, the level time is checked below.
            OneStarObject.SetActive (true);

        }
        
        {

            // From here on, a best time is written whatever stars were earned. Each branch needs
            // the loaded scene name to match exactly, including case. A scene whose name matches
            // no branch saves nothing and leaves Save hidden. The comparison is >=, so a time
            // equal to the stored best also rewrites it and shows Save. For a first finish to
            // register, the stored value must start at or above the time achieved.
            if (Application.loadedLevelName == "CubeLevel1" && GameControl.Level1Time >= CountDownClock.CompleteTime)
            {
                // Logged only when this branch runs, so the console shows which scene's record was
                // replaced. A slower time for this scene prints nothing.
                print("CubeLevel1");

                // Overwrites the stored best. With 40 stored and a finish of 32, the field becomes
                // 32. A later finish of 35 then fails the >= test, and 32 stays.
                GameControl.Level1Time = CountDownClock.CompleteTime;



                // Comes after the write, so anything on Save that reads GameControl.Level1Time as
                // it becomes active sees the new value, not the old one.
                Save.SetActive(true);
            }

            else if (Application.loadedLevelName == "CubeLevel2" && GameControl.Level2Time >= CountDownClock.CompleteTime)
            {
                // The number in the scene name and the number in the field name must agree in
                // every branch. Pairing CubeLevel2 with another level's field would overwrite that
                // other level's record.
                print("CubeLevel2");

                // The field is static, so it keeps its value across scene loads for the rest of
                // the run, and the next finish of this scene is compared against it.
                GameControl.Level2Time = CountDownClock.CompleteTime;


                Save.SetActive(true);

            }

            else if (Application.loadedLevelName == "CubeLevel3" && GameControl.Level3Time >= CountDownClock.CompleteTime)
            {
                // The scene names differ between branches, so at most one name test can be true,
                // and at most one record is written per Start.
                print("CubeLevel3");

                GameControl.Level3Time = CountDownClock.CompleteTime;

                Save.SetActive(true);

            }

            else if (Application.loadedLevelName == "CubeLevel4" && GameControl.Level4Time >= CountDownClock.CompleteTime)
            {
                print("CubeLevel4");

                // When the scene matches but the time is slower, the && fails and control falls
                // through the remaining branches. Their name tests all fail, so nothing is written
                // and Save keeps whatever state it had.
                GameControl.Level4Time = CountDownClock.CompleteTime;


                Save.SetActive(true);

            }

            else if (Application.loadedLevelName == "CubeLevel5" && GameControl.Level5Time >= CountDownClock.CompleteTime)
            {
                print("CubeLevel5");


                // Only ties and improvements reach this write, so through this script a level's
                // stored value can only stay the same or fall, never rise.
                GameControl.Level5Time = CountDownClock.CompleteTime;

                Save.SetActive(true);



            }

            else if (Application.loadedLevelName == "CubeLevel6" && GameControl.Level6Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel6");


                GameControl.Level6Time = CountDownClock.CompleteTime;



                Save.SetActive(true);



            }

            else if (Application.loadedLevelName == "CubeLevel7" && GameControl.Level7Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel7");

                GameControl.Level7Time = CountDownClock.CompleteTime;


                Save.SetActive(true);




            }


            else if (Application.loadedLevelName == "CubeLevel8" && GameControl.Level8Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel8");

                GameControl.Level8Time = CountDownClock.CompleteTime;


                Save.SetActive(true);


            }


            else if (Application.loadedLevelName == "CubeLevel9" && GameControl.Level9Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel9");

                GameControl.Level9Time = CountDownClock.CompleteTime;


                Save.SetActive(true);

            }


            else if (Application.loadedLevelName == "CubeLevel10" && GameControl.Level10Time >= CountDownClock.CompleteTime)
            {
                print("CubeLevel10");

                // Names are compared whole with ==, so the CubeLevel1 branch above does not catch
                // CubeLevel10. The order of the branches makes no difference to which one runs.
                GameControl.Level10Time = CountDownClock.CompleteTime;



                Save.SetActive(true);


            }

            else if (Application.loadedLevelName == "CubeLevel11" && GameControl.Level11Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel11");

                GameControl.Level11Time = CountDownClock.CompleteTime;


                Save.SetActive(true);


            }

            else if (Application.loadedLevelName == "CubeLevel12" && GameControl.Level12Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel12");


                GameControl.Level12Time = CountDownClock.CompleteTime;


                Save.SetActive(true);

            }

            else if (Application.loadedLevelName == "CubeLevel13" && GameControl.Level13Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel13");

                GameControl.Level13Time = CountDownClock.CompleteTime;

                Save.SetActive(true);

            }

            else if (Application.loadedLevelName == "CubeLevel14" && GameControl.Level14Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel14");

                GameControl.Level14Time = CountDownClock.CompleteTime;



                Save.SetActive(true);


            }

            else if (Application.loadedLevelName == "CubeLevel15" && GameControl.Level15Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel15");


                // CompleteTime is not changed anywhere in Start, so the value tested in the
                // condition is the same value stored here.
                GameControl.Level15Time = CountDownClock.CompleteTime;


                Save.SetActive(true);


            }

            else if (Application.loadedLevelName == "CubeLevel16" && GameControl.Level16Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel16");

                GameControl.Level16Time = CountDownClock.CompleteTime;


                Save.SetActive(true);

            }


            else if (Application.loadedLevelName == "CubeLevel17" && GameControl.Level17Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel17");


                GameControl.Level17Time = CountDownClock.CompleteTime;




                Save.SetActive(true);
            }

            else if (Application.loadedLevelName == "CubeLevel18" && GameControl.Level18Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel18");

                GameControl.Level18Time = CountDownClock.CompleteTime;


                Save.SetActive(true);

            }

            else if (Application.loadedLevelName == "CubeLevel19" && GameControl.Level19Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel19");

                GameControl.Level19Time = CountDownClock.CompleteTime;


                Save.SetActive(true);

            }


            else if (Application.loadedLevelName == "CubeLevel20" && GameControl.Level20Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel20");

                // Each branch writes only its own field. A finish in this scene leaves every other
                // level's stored time untouched.
                GameControl.Level20Time = CountDownClock.CompleteTime;

                Save.SetActive(true);

            }

            else if (Application.loadedLevelName == "CubeLevel21" && GameControl.Level21Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel21");

                GameControl.Level21Time = CountDownClock.CompleteTime;



                Save.SetActive(true);
            }

            else if (Application.loadedLevelName == "CubeLevel22" && GameControl.Level22Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel22");


                GameControl.Level22Time = CountDownClock.CompleteTime;

                Save.SetActive(true);

            }

            else if (Application.loadedLevelName == "CubeLevel23" && GameControl.Level23Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel23");

                GameControl.Level23Time = CountDownClock.CompleteTime;


                Save.SetActive(true);

            }

            else if (Application.loadedLevelName == "CubeLevel24" && GameControl.Level24Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel24");

                GameControl.Level24Time = CountDownClock.CompleteTime;

                Save.SetActive(true);
            }


            else if (Application.loadedLevelName == "CubeLevel25" && GameControl.Level25Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel25");

                GameControl.Level25Time = CountDownClock.CompleteTime;


                Save.SetActive(true);
            }

            else if (Application.loadedLevelName == "CubeLevel26" && GameControl.Level26Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel26");

                GameControl.Level26Time = CountDownClock.CompleteTime;


                Save.SetActive(true);

            }

            else if (Application.loadedLevelName == "CubeLevel27" && GameControl.Level27Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel27");

                GameControl.Level27Time = CountDownClock.CompleteTime;


                Save.SetActive(true);

            }


            else if (Application.loadedLevelName == "CubeLevel28" && GameControl.Level28Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel28");
                GameControl.Level28Time = CountDownClock.CompleteTime;


                Save.SetActive(true);
            }

            else if (Application.loadedLevelName == "CubeLevel29" && GameControl.Level29Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel29");


                GameControl.Level29Time = CountDownClock.CompleteTime;


                Save.SetActive(true);

            }

            else if (Application.loadedLevelName == "CubeLevel30" && GameControl.Level30Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel30");

                // The chain is tested from the top, so finishing CubeLevel30 compares the scene
                // name with the 29 names above before this one matches. The time comparison is
                // skipped for those, because && stops at the first false operand.
                GameControl.Level30Time = CountDownClock.CompleteTime;


                Save.SetActive(true);
            }


            else if (Application.loadedLevelName == "CubeLevel31" && GameControl.Level31Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel31");


                GameControl.Level31Time = CountDownClock.CompleteTime;



                Save.SetActive(true);

            }

            else if (Application.loadedLevelName == "CubeLevel32" && GameControl.Level32Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel32");


                GameControl.Level32Time = CountDownClock.CompleteTime;



                Save.SetActive(true);

            }

            else if (Application.loadedLevelName == "CubeLevel33" && GameControl.Level33Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel33");


                GameControl.Level33Time = CountDownClock.CompleteTime;



                Save.SetActive(true);
            }

            else if (Application.loadedLevelName == "CubeLevel34" && GameControl.Level34Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel34");

                GameControl.Level34Time = CountDownClock.CompleteTime;


                Save.SetActive(true);
            }

            else if (Application.loadedLevelName == "CubeLevel35" && GameControl.Level35Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel35");

                GameControl.Level35Time = CountDownClock.CompleteTime;


                Save.SetActive(true);

            }

            else if (Application.loadedLevelName == "CubeLevel36" && GameControl.Level36Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel36");

                GameControl.Level36Time = CountDownClock.CompleteTime;

                Save.SetActive(true);
            }

            else if (Application.loadedLevelName == "CubeLevel37" && GameControl.Level37Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel37");


                GameControl.Level37Time = CountDownClock.CompleteTime;

                Save.SetActive(true);
            }

            else if (Application.loadedLevelName == "CubeLevel38" && GameControl.Level38Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel38");


                GameControl.Level38Time = CountDownClock.CompleteTime;

                Save.SetActive(true);
            }

            else if (Application.loadedLevelName == "CubeLevel39" && GameControl.Level39Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel39");

                GameControl.Level39Time = CountDownClock.CompleteTime;

                Save.SetActive(true);
            }

            else if (Application.loadedLevelName == "CubeLevel40" && GameControl.Level40Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel40");

                GameControl.Level40Time = CountDownClock.CompleteTime;

                Save.SetActive(true);
            }

            else if (Application.loadedLevelName == "CubeLevel41" && GameControl.Level41Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel41");


                GameControl.Level41Time = CountDownClock.CompleteTime;

                Save.SetActive(true);

            }

            else if (Application.loadedLevelName == "CubeLevel42" && GameControl.Level42Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel42");

                GameControl.Level42Time = CountDownClock.CompleteTime;


                Save.SetActive(true);
            }

            else if (Application.loadedLevelName == "CubeLevel43" && GameControl.Level43Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel43");

                GameControl.Level43Time = CountDownClock.CompleteTime;


                Save.SetActive(true);

            }

            else if (Application.loadedLevelName == "CubeLevel44" && GameControl.Level44Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel44");

                GameControl.Level44Time = CountDownClock.CompleteTime;


                Save.SetActive(true);
            }


            else if (Application.loadedLevelName == "CubeLevel45" && GameControl.Level45Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel45");


                // Consecutive finishes keep the lower value either way. Finishing this scene in 50
                // and then 48 seconds leaves 48, and 48 then 50 also leaves 48, because the second
                // run fails the >= test.
                GameControl.Level45Time = CountDownClock.CompleteTime;




                Save.SetActive(true);
            }

            else if (Application.loadedLevelName == "CubeLevel46" && GameControl.Level46Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel46");

                GameControl.Level46Time = CountDownClock.CompleteTime;


                Save.SetActive(true);
            }


            else if (Application.loadedLevelName == "CubeLevel47" && GameControl.Level47Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel47");
                GameControl.Level47Time = CountDownClock.CompleteTime;



                Save.SetActive(true);
            }

            else if (Application.loadedLevelName == "CubeLevel48" && GameControl.Level48Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel48");
                GameControl.Level48Time = CountDownClock.CompleteTime;


                Save.SetActive(true);
            }

            else if (Application.loadedLevelName == "CubeLevel49" && GameControl.Level49Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel49");

                GameControl.Level49Time = CountDownClock.CompleteTime;


                Save.SetActive(true);
            }

            else if (Application.loadedLevelName == "CubeLevel50" && GameControl.Level50Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel50");

                // Save is shown for a tie as well as for a strict improvement, so its appearing
                // does not by itself mean the time got faster.
                GameControl.Level50Time = CountDownClock.CompleteTime;


                Save.SetActive(true);

            }


            else if (Application.loadedLevelName == "CubeLevel51" && GameControl.Level51Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel51");

                GameControl.Level51Time = CountDownClock.CompleteTime;

                Save.SetActive(true);


            }

            else if (Application.loadedLevelName == "CubeLevel52" && GameControl.Level52Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel52");

                GameControl.Level52Time = CountDownClock.CompleteTime;

                Save.SetActive(true);

            }

            else if (Application.loadedLevelName == "CubeLevel53" && GameControl.Level53Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel53");

                GameControl.Level53Time = CountDownClock.CompleteTime;


                Save.SetActive(true);
            }

            else if (Application.loadedLevelName == "CubeLevel54" && GameControl.Level54Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel54");

                GameControl.Level54Time = CountDownClock.CompleteTime;

                Save.SetActive(true);
            }


            else if (Application.loadedLevelName == "CubeLevel55" && GameControl.Level55Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel55");
                // These are static fields reached through the type name, not through csScript. The
                // write reaches GameControl's shared value whether or not this GameObject carries
                // a GameControl component.
                GameControl.Level55Time = CountDownClock.CompleteTime;

                Save.SetActive(true);
            }

            else if (Application.loadedLevelName == "CubeLevel56" && GameControl.Level56Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel56");

                GameControl.Level56Time = CountDownClock.CompleteTime;

                Save.SetActive(true);

            }


            else if (Application.loadedLevelName == "CubeLevel57" && GameControl.Level57Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel57");

                GameControl.Level57Time = CountDownClock.CompleteTime;

                Save.SetActive(true);
            }


            else if (Application.loadedLevelName == "CubeLevel58" && GameControl.Level58Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel58");

                GameControl.Level58Time = CountDownClock.CompleteTime;


                Save.SetActive(true);
            }

            else if (Application.loadedLevelName == "CubeLevel59" && GameControl.Level59Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel59");

                GameControl.Level59Time = CountDownClock.CompleteTime;

                Save.SetActive(true);

            }


            else if (Application.loadedLevelName == "CubeLevel60" && GameControl.Level60Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel60");

                GameControl.Level60Time = CountDownClock.CompleteTime;


                Save.SetActive(true);

            }

            else if (Application.loadedLevelName == "CubeLevel61" && GameControl.Level61Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel61");

                GameControl.Level61Time = CountDownClock.CompleteTime;


                Save.SetActive(true);
            }

            else if (Application.loadedLevelName == "CubeLevel62" && GameControl.Level62Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel62");


                GameControl.Level62Time = CountDownClock.CompleteTime;

                Save.SetActive(true);
            }


            else if (Application.loadedLevelName == "CubeLevel63" && GameControl.Level63Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel63");

                GameControl.Level63Time = CountDownClock.CompleteTime;

                Save.SetActive(true);


            }

            else if (Application.loadedLevelName == "CubeLevel64" && GameControl.Level64Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel64");

                GameControl.Level64Time = CountDownClock.CompleteTime;

                Save.SetActive(true);

            }


            else if (Application.loadedLevelName == "CubeLevel65" && GameControl.Level65Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel65");

                GameControl.Level65Time = CountDownClock.CompleteTime;


                Save.SetActive(true);


            }


            else if (Application.loadedLevelName == "CubeLevel66" && GameControl.Level66Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel66");

                GameControl.Level66Time = CountDownClock.CompleteTime;

                Save.SetActive(true);


            }


            else if (Application.loadedLevelName == "CubeLevel67" && GameControl.Level67Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel67");

                GameControl.Level67Time = CountDownClock.CompleteTime;

                Save.SetActive(true);
            }

            else if (Application.loadedLevelName == "CubeLevel68" && GameControl.Level68Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel68");


                GameControl.Level68Time = CountDownClock.CompleteTime;


                Save.SetActive(true);

            }

            else if (Application.loadedLevelName == "CubeLevel69" && GameControl.Level69Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel69");

                GameControl.Level69Time = CountDownClock.CompleteTime;


                Save.SetActive(true);
            }


            else if (Application.loadedLevelName == "CubeLevel70" && GameControl.Level70Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel70");

                // The scene name must match exactly, so a scene named cubelevel70 or "CubeLevel70
                // " fails here and falls through with no record written.
                GameControl.Level70Time = CountDownClock.CompleteTime;

                Save.SetActive(true);


            }

            else if (Application.loadedLevelName == "CubeLevel71" && GameControl.Level71Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel71");

                GameControl.Level71Time = CountDownClock.CompleteTime;


                Save.SetActive(true);

            }

            else if (Application.loadedLevelName == "CubeLevel72" && GameControl.Level72Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel72");


                GameControl.Level72Time = CountDownClock.CompleteTime;


                Save.SetActive(true);

            }

            else if (Application.loadedLevelName == "CubeLevel73" && GameControl.Level73Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel73");

                GameControl.Level73Time = CountDownClock.CompleteTime;

                Save.SetActive(true);
            }


            else if (Application.loadedLevelName == "CubeLevel74" && GameControl.Level74Time >= CountDownClock.CompleteTime)
            {

                print("CubeLevel74");

                GameControl.Level74Time = CountDownClock.CompleteTime;

                Save.SetActive(true);

            }


            else if (Application.loadedLevelName == "CubeLevel75" && GameControl.Level75Time >= CountDownClock.CompleteTime)
            {


                print("CubeLevel75");

                // Covering a scene beyond CubeLevel75 takes both a matching static field on
                // GameControl and another branch like this one. A scene named CubeLevel76 matches
                // nothing in this chain.
                GameControl.Level75Time = CountDownClock.CompleteTime;

                // This is the last branch. When none of the 75 names match, or the matching one
                // has a slower time, Start ends after the star check and the text update.
                Save.SetActive(true);

            }

        }


    
	
    }
    // Update is called once per frame
    void Update()
    {

    }
}
