/*
 * Keeps progress for 75 levels in static fields, writes it to a JSON file under
 * Application.persistentDataPath and reads it back. It then uses the completed-level count to
 * switch level objects on and lock overlays off. Save copies the statics into the nested
 * PlayerData class and serializes it with JsonUtility; Load copies a parsed PlayerData back into
 * the statics. DoSomething calls Load itself before walking the first levelsCompleted entries of
 * Levels and LockedLevels. Because the progress fields are static, every GameControl instance in
 * the process reads and writes the same values.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.IO;

/// <summary>
/// Splits state in two. The two arrays and levelsCompleted2 are per-instance and set in the
/// inspector, so each GameControl in a scene can drive its own buttons. Every other progress field
/// is static and shared by all instances.
/// </summary>
public class GameControl : MonoBehaviour
{
    /// <summary>
    /// Entries are hidden by DoSomething for indexes 0 up to levelsCompleted - 1. The array needs
    /// at least levelsCompleted entries, each assigned, or the loop throws.
    /// </summary>
    [Header("ButtonUnlock")]
    public GameObject[] LockedLevels;
	/// <summary>
	/// Starts as 75 null slots. Because the field is public, Unity serializes it, so the
	/// inspector-assigned array replaces this default. DoSomething activates indexes 0 to
	/// levelsCompleted - 1, so those slots must hold real objects.
	/// </summary>
	public GameObject[] Levels = new GameObject[75]; 

    [Header("LevelsCompleted")]
    public int levelsCompleted2;
	/// <summary>
	/// Loop bound for DoSomething. With the default 2 and no save file, Levels[0] and Levels[1] are
	/// switched on and LockedLevels[0] and LockedLevels[1] are switched off. Load overwrites it
	/// from the file. A file lacking the key yields 0, and then no level is unlocked.
	/// </summary>
	public static int levelsCompleted = 2;



	/// <summary>
	/// Static flags are neither shown in the inspector nor serialized by Unity, so the Header has
	/// no visible effect here. The values survive scene loads in memory and reach disk only through
	/// Save and Load.
	/// </summary>
	[Header("SolvedLevels")]
	public static bool Level1Solved;
	public static bool Level2Solved;
	public static bool Level3Solved;
	public static bool Level4Solved;
	public static bool Level5Solved;
	public static bool Level6Solved;
	public static bool Level7Solved;
    public static bool Level8Solved;
    public static bool Level9Solved;
	public static bool Level10Solved;
	public static bool Level11Solved;
	public static bool Level12Solved;
    public static bool Level13Solved;
    public static bool Level14Solved;
    public static bool Level15Solved;
    public static bool Level16Solved;
    public static bool Level17Solved;
	public static bool Level18Solved;
	public static bool Level19Solved;
	public static bool Level20Solved;
	public static bool Level21Solved;
    public static bool Level22Solved;
    public static bool Level23Solved;
    public static bool Level24Solved;
    public static bool Level25Solved;
    public static bool Level26Solved;
    public static bool Level27Solved;
    public static bool Level28Solved;
    public static bool Level29Solved;
    public static bool Level30Solved;
    public static bool Level31Solved;
    public static bool Level32Solved;
    public static bool Level33Solved;
    public static bool Level34Solved;
    public static bool Level35Solved;
    public static bool Level36Solved;
    public static bool Level37Solved;
    public static bool Level38Solved;
    public static bool Level39Solved;
    public static bool Level40Solved;
    public static bool Level41Solved;
    public static bool Level42Solved;
    public static bool Level43Solved;
    public static bool Level44Solved;
    public static bool Level45Solved;
    public static bool Level46Solved;
    public static bool Level47Solved;
    public static bool Level48Solved;
    public static bool Level49Solved;
    public static bool Level50Solved;
    public static bool Level51Solved;
    public static bool Level52Solved;
    public static bool Level53Solved;
    public static bool Level54Solved;
    public static bool Level55Solved;
    public static bool Level56Solved;
    public static bool Level57Solved;
    public static bool Level58Solved;
    public static bool Level59Solved;
    public static bool Level60Solved;
    public static bool Level61Solved;
    public static bool Level62Solved;
    public static bool Level63Solved;
    public static bool Level64Solved;
    public static bool Level65Solved;
    public static bool Level66Solved;
    public static bool Level67Solved;
    public static bool Level68Solved;
    public static bool Level69Solved;
    public static bool Level70Solved;
    public static bool Level71Solved;
    public static bool Level72Solved;
    public static bool Level73Solved;
    public static bool Level74Solved;
    public static bool Level75Solved;

    /// <summary>
    /// Every level starts at 60 until Load replaces it. A save file without a given key sets that
    /// level to 0, not 60, because the PlayerData field it is copied from has no initializer.
    /// </summary>
    [Header("Timer")]
    public static int Level1Time = 60;
    public static int Level2Time = 60;
    public static int Level3Time = 60;
    public static int Level4Time = 60;
    public static int Level5Time = 60;
    public static int Level6Time = 60;
    public static int Level7Time = 60;
    public static int Level8Time = 60;
    public static int Level9Time = 60;
    public static int Level10Time = 60;
    public static int Level11Time = 60;
    public static int Level12Time = 60;
    public static int Level13Time = 60;
    public static int Level14Time = 60;
    public static int Level15Time = 60;
    public static int Level16Time = 60;
    public static int Level17Time = 60;
    public static int Level18Time = 60;
    public static int Level19Time = 60;
    public static int Level20Time = 60;
    public static int Level21Time = 60;
    public static int Level22Time = 60;
    public static int Level23Time = 60;
    public static int Level24Time = 60;
    public static int Level25Time = 60;
    public static int Level26Time = 60;
    public static int Level27Time = 60;
    public static int Level28Time = 60;
    public static int Level29Time = 60;
    public static int Level30Time = 60;
    public static int Level31Time = 60;
    public static int Level32Time = 60;
    public static int Level33Time = 60;
    public static int Level34Time = 60;
    public static int Level35Time = 60;
    public static int Level36Time = 60;
    public static int Level37Time = 60;
    public static int Level38Time = 60;
    public static int Level39Time = 60;
    public static int Level40Time = 60;
    public static int Level41Time = 60;
    public static int Level42Time = 60;
    public static int Level43Time = 60;
    public static int Level44Time = 60;
    public static int Level45Time = 60;
    public static int Level46Time = 60;
    public static int Level47Time = 60;
    public static int Level48Time = 60;
    public static int Level49Time = 60;
    public static int Level50Time = 60;
    public static int Level51Time = 60;
    public static int Level52Time = 60;
    public static int Level53Time = 60;
    public static int Level54Time = 60;
    public static int Level55Time = 60;
    public static int Level56Time = 60;
    public static int Level57Time = 60;
    public static int Level58Time = 60;
    public static int Level59Time = 60;
    public static int Level60Time = 60;
    public static int Level61Time = 60;
    public static int Level62Time = 60;
    public static int Level63Time = 60;
    public static int Level64Time = 60;
    public static int Level65Time = 60;
    public static int Level66Time = 60;
    public static int Level67Time = 60;
    public static int Level68Time = 60;
    public static int Level69Time = 60;
    public static int Level70Time = 60;
    public static int Level71Time = 60;
    public static int Level72Time = 60;
    public static int Level73Time = 60;
    public static int Level74Time = 60;
    public static int Level75Time = 60;

	/// <summary>
	/// All star counts start at 0 except Level2Stars. Load replaces every one of them with the file
	/// value, so the starting values matter only when no readable save file exists.
	/// </summary>
	[Header("Stars")]
	public static int Level1Stars;
	/// <summary>
	/// This is the only non-zero starting star count. It holds only until a successful Load, which
	/// copies 0 over it if the file has no star value for level 2.
	/// </summary>
	public static int Level2Stars = 1;
	public static int Level3Stars;
	public static int Level4Stars;
	public static int Level5Stars;
	public static int Level6Stars;
	public static int Level7Stars;
	public static int Level8Stars;
	public static int Level9Stars;
	public static int Level10Stars;
	public static int Level11Stars;
	public static int Level12Stars;
	public static int Level13Stars;
	public static int Level14Stars;
	public static int Level15Stars;
	public static int Level16Stars;
	public static int Level17Stars;
	public static int Level18Stars;
	public static int Level19Stars;
	public static int Level20Stars;
	public static int Level21Stars;
	public static int Level22Stars;
	public static int Level23Stars;
	public static int Level24Stars;
	public static int Level25Stars;
	public static int Level26Stars;
	public static int Level27Stars;
	public static int Level28Stars;
	public static int Level29Stars;
	public static int Level30Stars;
	public static int Level31Stars;
	public static int Level32Stars;
	public static int Level33Stars;
	public static int Level34Stars;
	public static int Level35Stars;
	public static int Level36Stars;
	public static int Level37Stars;
	public static int Level38Stars;
	public static int Level39Stars;
	public static int Level40Stars;
	public static int Level41Stars;
	public static int Level42Stars;
	public static int Level43Stars;
	public static int Level44Stars;
	public static int Level45Stars;
	public static int Level46Stars;
	public static int Level47Stars;
	public static int Level48Stars;
	public static int Level49Stars;
	public static int Level50Stars;
	public static int Level51Stars;
	public static int Level52Stars;
	public static int Level53Stars;
	public static int Level54Stars;
	public static int Level55Stars;
	public static int Level56Stars;
	public static int Level57Stars;
	public static int Level58Stars;
	public static int Level59Stars;
	public static int Level60Stars;
	public static int Level61Stars;
	public static int Level62Stars;
	public static int Level63Stars;
	public static int Level64Stars;
	public static int Level65Stars;
	public static int Level66Stars;
	public static int Level67Stars;
	public static int Level68Stars;
	public static int Level69Stars;
	public static int Level70Stars;
	public static int Level71Stars;
	public static int Level72Stars;
	public static int Level73Stars;
	public static int Level74Stars;
	public static int Level75Stars;


    /// <summary>
    /// Holds the first instance whose Awake found it null. UnityEngine.Object overloads ==, so
    /// after that instance is destroyed on a scene unload, this reference compares equal to null.
    /// The next GameControl to wake then takes its place.
    /// </summary>
    public static GameControl control;
    /// <summary>
    /// Runs on every instance after its Awake, with no check of control. The first instance
    /// therefore loads and runs DoSomething in both Awake and Start. Since DoSomething loads again,
    /// that is four reads of the file and two activation passes. Later instances do one pass with
    /// two reads here.
    /// </summary>
    void Start()
    {
        Load();
        DoSomething();
    }
        /// <summary>
        /// Only an instance that finds control unset runs the load and unlock pass here. Any other
        /// instance does nothing in Awake but still runs Start.
        /// </summary>
        void Awake()
        {
            // The unlock pass runs before control is assigned. If Load or DoSomething throws here,
            // for example because an array is shorter than levelsCompleted, Awake stops and
            // control stays null. The next instance to wake then tries again.
            if (control == null)
            {
                Load();
                DoSomething();
                control = this;
            }
            else if (control != this)
            {
            }
        }

    /// <summary>
    /// Writes a full snapshot of the static progress plus this instance's levelsCompleted2. No
    /// method in this class calls it, so progress reaches disk only when another component invokes
    /// it. Each call replaces the whole file rather than merging with it.
    /// </summary>
    public void Save()
    {

        // File.Create makes the file or truncates an existing one. Any previous save is gone as
        // soon as this line runs, before the new JSON is written.
        FileStream file = File.Create(Application.persistentDataPath + "/playerInfo.dat");

        // A fresh PlayerData, so every field written below comes from current state and nothing
        // from the earlier file.
        PlayerData data = new PlayerData();


        // levelsCompleted comes from the shared static, and levelsCompleted2 comes from this
        // instance. Two instances with different inspector values therefore save different
        // levelsCompleted2 values.
        data.levelsCompleted = levelsCompleted;
        data.levelsCompleted2 = levelsCompleted2;

        // Adding a level means adding a static field, a matching PlayerData field and a line in
        // each of the copy blocks in Save and Load. A side left out is silently skipped.
        data.Level1Solved = Level1Solved;
        data.Level2Solved = Level2Solved;
        data.Level3Solved = Level3Solved;
        data.Level4Solved = Level4Solved;
        data.Level5Solved = Level5Solved;
        data.Level6Solved = Level6Solved;
        data.Level7Solved = Level7Solved;
        data.Level8Solved = Level8Solved;
        data.Level9Solved = Level9Solved;
        data.Level10Solved = Level10Solved;
        data.Level11Solved = Level11Solved;
        data.Level12Solved = Level12Solved;
        data.Level13Solved = Level13Solved;
        data.Level14Solved = Level14Solved;
        data.Level15Solved = Level15Solved;
        data.Level16Solved = Level16Solved;
        data.Level17Solved = Level17Solved;
        data.Level18Solved = Level18Solved;
        data.Level19Solved = Level19Solved;
        data.Level20Solved = Level20Solved;
        data.Level21Solved = Level21Solved;
        data.Level22Solved = Level22Solved;
        data.Level23Solved = Level23Solved;
        data.Level24Solved = Level24Solved;
        data.Level25Solved = Level25Solved;
        data.Level26Solved = Level26Solved;
        data.Level27Solved = Level27Solved;
        data.Level28Solved = Level28Solved;
        data.Level29Solved = Level29Solved;
        data.Level30Solved = Level30Solved;
        data.Level31Solved = Level31Solved;
        data.Level32Solved = Level32Solved;
        data.Level33Solved = Level33Solved;
        data.Level34Solved = Level34Solved;
        data.Level35Solved = Level35Solved;
        data.Level36Solved = Level36Solved;
        data.Level37Solved = Level37Solved;
        data.Level38Solved = Level38Solved;
        data.Level39Solved = Level39Solved;
        data.Level40Solved = Level40Solved;
        data.Level41Solved = Level41Solved;
        data.Level42Solved = Level42Solved;
        data.Level43Solved = Level43Solved;
        data.Level44Solved = Level44Solved;
        data.Level45Solved = Level45Solved;
        data.Level46Solved = Level46Solved;
        data.Level47Solved = Level47Solved;
        data.Level48Solved = Level48Solved;
        data.Level49Solved = Level49Solved;
        data.Level50Solved = Level50Solved;
        data.Level51Solved = Level51Solved;
        data.Level52Solved = Level52Solved;
        data.Level53Solved = Level53Solved;
        data.Level54Solved = Level54Solved;
        data.Level55Solved = Level55Solved;
        data.Level56Solved = Level56Solved;
        data.Level57Solved = Level57Solved;
        data.Level58Solved = Level58Solved;
        data.Level59Solved = Level59Solved;
        data.Level60Solved = Level60Solved;
        data.Level61Solved = Level61Solved;
        data.Level62Solved = Level62Solved;
        data.Level63Solved = Level63Solved;
        data.Level64Solved = Level64Solved;
        data.Level65Solved = Level65Solved;
        data.Level66Solved = Level66Solved;
        data.Level67Solved = Level67Solved;
        data.Level68Solved = Level68Solved;
        data.Level69Solved = Level69Solved;
        data.Level70Solved = Level70Solved;
        data.Level71Solved = Level71Solved;
        data.Level72Solved = Level72Solved;
        data.Level73Solved = Level73Solved;
        data.Level74Solved = Level74Solved;
        data.Level75Solved = Level75Solved;

        // Times are saved as they are now, so the default 60 is written for levels that were never
        // changed.
        data.Level1Time = Level1Time;
        data.Level2Time = Level2Time;
        data.Level3Time = Level3Time;
        data.Level4Time = Level4Time;
        data.Level5Time = Level5Time;
        data.Level6Time = Level6Time;
        data.Level7Time = Level7Time;
        data.Level8Time = Level8Time;
        data.Level9Time = Level9Time;
        data.Level10Time = Level10Time;
        data.Level11Time = Level11Time;
        data.Level12Time = Level12Time;
        data.Level13Time = Level13Time;
        data.Level14Time = Level14Time;
        data.Level15Time = Level15Time;
        data.Level16Time = Level16Time;
        data.Level17Time = Level17Time;
        data.Level18Time = Level18Time;
        data.Level19Time = Level19Time;
        data.Level20Time = Level20Time;
        data.Level21Time = Level21Time;
        data.Level22Time = Level22Time;
        data.Level23Time = Level23Time;
        data.Level24Time = Level24Time;
        data.Level25Time = Level25Time;
        data.Level26Time = Level26Time;
        data.Level27Time = Level27Time;
        data.Level28Time = Level28Time;
        data.Level29Time = Level29Time;
        data.Level30Time = Level30Time;
        data.Level31Time = Level31Time;
        data.Level32Time = Level32Time;
        data.Level33Time = Level33Time;
        data.Level34Time = Level34Time;
        data.Level35Time = Level35Time;
        data.Level36Time = Level36Time;
        data.Level37Time = Level37Time;
        data.Level38Time = Level38Time;
        data.Level39Time = Level39Time;
        data.Level40Time = Level40Time;
        data.Level41Time = Level41Time;
        data.Level42Time = Level42Time;
        data.Level43Time = Level43Time;
        data.Level44Time = Level44Time;
        data.Level45Time = Level45Time;
        data.Level46Time = Level46Time;
        data.Level47Time = Level47Time;
        data.Level48Time = Level48Time;
        data.Level49Time = Level49Time;
        data.Level50Time = Level50Time;
        data.Level51Time = Level51Time;
        data.Level52Time = Level52Time;
        data.Level53Time = Level53Time;
        data.Level54Time = Level54Time;
        data.Level55Time = Level55Time;
        data.Level56Time = Level56Time;
        data.Level57Time = Level57Time;
        data.Level58Time = Level58Time;
        data.Level59Time = Level59Time;
        data.Level60Time = Level60Time;
        data.Level61Time = Level61Time;
        data.Level62Time = Level62Time;
        data.Level63Time = Level63Time;
        data.Level64Time = Level64Time;
        data.Level65Time = Level65Time;
        data.Level66Time = Level66Time;
        data.Level67Time = Level67Time;
        data.Level68Time = Level68Time;
        data.Level69Time = Level69Time;
        data.Level70Time = Level70Time;
        data.Level71Time = Level71Time;
        data.Level72Time = Level72Time;
        data.Level73Time = Level73Time;
        data.Level74Time = Level74Time;
        data.Level75Time = Level75Time;

        // Star counts are copied the same way as the flags and times. Nothing here clamps or
        // checks their range.
        data.Level1Stars = Level1Stars;
        data.Level2Stars = Level2Stars;
        data.Level3Stars = Level3Stars;
        data.Level4Stars = Level4Stars;
        data.Level5Stars = Level5Stars;
        data.Level6Stars = Level6Stars;
        data.Level7Stars = Level7Stars;
        data.Level8Stars = Level8Stars;
        data.Level9Stars = Level9Stars;
        data.Level10Stars = Level10Stars;
        data.Level11Stars = Level11Stars;
        data.Level12Stars = Level12Stars;
        data.Level13Stars = Level13Stars;
        data.Level14Stars = Level14Stars;
        data.Level15Stars = Level15Stars;
        data.Level16Stars = Level16Stars;
        data.Level17Stars = Level17Stars;
        data.Level18Stars = Level18Stars;
        data.Level19Stars = Level19Stars;
        data.Level20Stars = Level20Stars;
        data.Level21Stars = Level21Stars;
        data.Level22Stars = Level22Stars;
        data.Level23Stars = Level23Stars;
        data.Level24Stars = Level24Stars;
        data.Level25Stars = Level25Stars;
        data.Level26Stars = Level26Stars;
        data.Level27Stars = Level27Stars;
        data.Level28Stars = Level28Stars;
        data.Level29Stars = Level29Stars;
        data.Level30Stars = Level30Stars;
        data.Level31Stars = Level31Stars;
        data.Level32Stars = Level32Stars;
        data.Level33Stars = Level33Stars;
        data.Level34Stars = Level34Stars;
        data.Level35Stars = Level35Stars;
        data.Level36Stars = Level36Stars;
        data.Level37Stars = Level37Stars;
        data.Level38Stars = Level38Stars;
        data.Level39Stars = Level39Stars;
        data.Level40Stars = Level40Stars;
        data.Level41Stars = Level41Stars;
        data.Level42Stars = Level42Stars;
        data.Level43Stars = Level43Stars;
        data.Level44Stars = Level44Stars;
        data.Level45Stars = Level45Stars;
        data.Level46Stars = Level46Stars;
        data.Level47Stars = Level47Stars;
        data.Level48Stars = Level48Stars;
        data.Level49Stars = Level49Stars;
        data.Level50Stars = Level50Stars;
        data.Level51Stars = Level51Stars;
        data.Level52Stars = Level52Stars;
        data.Level53Stars = Level53Stars;
        data.Level54Stars = Level54Stars;
        data.Level55Stars = Level55Stars;
        data.Level56Stars = Level56Stars;
        data.Level57Stars = Level57Stars;
        data.Level58Stars = Level58Stars;
        data.Level59Stars = Level59Stars;
        data.Level60Stars = Level60Stars;
        data.Level61Stars = Level61Stars;
        data.Level62Stars = Level62Stars;
        data.Level63Stars = Level63Stars;
        data.Level64Stars = Level64Stars;
        data.Level65Stars = Level65Stars;
        data.Level66Stars = Level66Stars;
        data.Level67Stars = Level67Stars;
        data.Level68Stars = Level68Stars;
        data.Level69Stars = Level69Stars;
        data.Level70Stars = Level70Stars;
        data.Level71Stars = Level71Stars;
        data.Level72Stars = Level72Stars;
        data.Level73Stars = Level73Stars;
        data.Level74Stars = Level74Stars;
        data.Level75Stars = Level75Stars;



        // StreamWriter writes UTF-8 by default, and Close flushes the buffer and closes the
        // FileStream it wraps. Until Close runs, the truncated file may still be empty on disk.
        StreamWriter writer = new StreamWriter(file);
        // JsonUtility.ToJson emits one JSON object whose keys are the public field names of
        // PlayerData, with all 227 fields in declaration order.
        writer.Write(JsonUtility.ToJson(data));
        writer.Close();
        // Both messages go to the Unity console or player log. The second shows the folder where
        // playerInfo.dat lives.
        print("Saved!");
        print(Application.persistentDataPath);
    }

    /// <summary>
    /// Does nothing when the file is absent, leaving the statics at their current values: the
    /// initializers on first run, or whatever was set earlier in the session.
    /// </summary>
    public void Load()
    {
        // The existence check and the open are separate calls. A file removed in between would
        // make File.Open throw rather than take this branch.
        if (File.Exists(Application.persistentDataPath + "/playerInfo.dat"))
        {
            // Closing the StreamReader also closes this FileStream, so the handle is released
            // before parsing starts.
            FileStream file = File.Open(Application.persistentDataPath + "/playerInfo.dat", FileMode.Open);
            StreamReader reader = new StreamReader(file);
            // The whole file is read into one string. This suits the single-object JSON that Save
            // writes.
            string json = reader.ReadToEnd();
            reader.Close();
            PlayerData data;
            try
            {
                // JsonUtility.FromJson throws ArgumentException on malformed JSON. The catch
                // returns before any field is copied, so a corrupt file leaves every static
                // unchanged instead of half-loaded.
                data = JsonUtility.FromJson<PlayerData>(json);
            }
            catch (System.ArgumentException)
            {
                return;
            }
            // A null result also returns before touching any state.
            if (data == null)
            {
                return;
            }

            // Only the static count is restored. An older file missing this key sets it to 0, and
            // the following DoSomething then unlocks nothing.
            levelsCompleted = data.levelsCompleted;
            // Each flag takes the file value. A key absent from the JSON leaves the PlayerData
            // field false, and that false is copied over any flag set earlier in the session.
            Level1Solved = data.Level1Solved;
            Level1Solved = data.Level1Solved;
            Level1Solved = data.Level1Solved;
            Level2Solved = data.Level2Solved;
            Level3Solved = data.Level3Solved;
            Level4Solved = data.Level4Solved;
            Level5Solved = data.Level5Solved;
            Level6Solved = data.Level6Solved;
            Level7Solved = data.Level7Solved;
            Level8Solved = data.Level8Solved;
            Level9Solved = data.Level9Solved;
            Level10Solved = data.Level10Solved;
            Level11Solved = data.Level11Solved;
            Level12Solved = data.Level12Solved;
            Level13Solved = data.Level13Solved;
            Level14Solved = data.Level14Solved;
            Level15Solved = data.Level15Solved;
            Level16Solved = data.Level16Solved;
            Level17Solved = data.Level17Solved;
            Level18Solved = data.Level18Solved;
            Level19Solved = data.Level19Solved;
            Level20Solved = data.Level20Solved;
            Level21Solved = data.Level21Solved;
            Level22Solved = data.Level22Solved;
            Level23Solved = data.Level23Solved;
            Level24Solved = data.Level24Solved;
            Level25Solved = data.Level25Solved;
            Level26Solved = data.Level26Solved;
            Level27Solved = data.Level27Solved;
            Level28Solved = data.Level28Solved;
            Level29Solved = data.Level29Solved;
            Level30Solved = data.Level30Solved;
            Level31Solved = data.Level31Solved;
            Level32Solved = data.Level32Solved;
            Level33Solved = data.Level33Solved;
            Level34Solved = data.Level34Solved;
            Level35Solved = data.Level35Solved;
            Level36Solved = data.Level36Solved;
            Level37Solved = data.Level37Solved;
            Level38Solved = data.Level38Solved;
            Level39Solved = data.Level39Solved;
            Level40Solved = data.Level40Solved;
            Level41Solved = data.Level41Solved;
            Level42Solved = data.Level42Solved;
            Level43Solved = data.Level43Solved;
            Level44Solved = data.Level44Solved;
            Level45Solved = data.Level45Solved;
            Level46Solved = data.Level46Solved;
            Level47Solved = data.Level47Solved;
            Level48Solved = data.Level48Solved;
            Level49Solved = data.Level49Solved;
            Level50Solved = data.Level50Solved;
            Level51Solved = data.Level51Solved;
            Level52Solved = data.Level52Solved;
            Level53Solved = data.Level53Solved;
            Level54Solved = data.Level54Solved;
            Level55Solved = data.Level55Solved;
            Level56Solved = data.Level56Solved;
            Level57Solved = data.Level57Solved;
            Level58Solved = data.Level58Solved;
            Level59Solved = data.Level59Solved;
            Level60Solved = data.Level60Solved;
            Level61Solved = data.Level61Solved;
            Level62Solved = data.Level62Solved;
            Level63Solved = data.Level63Solved;
            Level64Solved = data.Level64Solved;
            Level65Solved = data.Level65Solved;
            Level66Solved = data.Level66Solved;
            Level67Solved = data.Level67Solved;
            Level68Solved = data.Level68Solved;
            Level69Solved = data.Level69Solved;
            Level70Solved = data.Level70Solved;
            Level71Solved = data.Level71Solved;
            Level72Solved = data.Level72Solved;
            Level73Solved = data.Level73Solved;
            Level74Solved = data.Level74Solved;
            Level75Solved = data.Level75Solved;

            // Times are copied back without a range check. A value of 0 from a missing key
            // replaces the default 60.
            Level1Time = data.Level1Time;
            Level2Time = data.Level2Time;
            Level3Time = data.Level3Time;
            Level4Time = data.Level4Time;
            Level5Time = data.Level5Time;
            Level6Time = data.Level6Time;
            Level7Time = data.Level7Time;
            Level8Time = data.Level8Time;
            Level9Time = data.Level9Time;
            Level10Time = data.Level10Time;
            Level11Time = data.Level11Time;
            Level12Time = data.Level12Time;
            Level13Time = data.Level13Time;
            Level14Time = data.Level14Time;
            Level15Time = data.Level15Time;
            Level16Time = data.Level16Time;
            Level17Time = data.Level17Time;
            Level18Time = data.Level18Time;
            Level19Time = data.Level19Time;
            Level20Time = data.Level20Time;
            Level21Time = data.Level21Time;
            Level22Time = data.Level22Time;
            Level23Time = data.Level23Time;
            Level24Time = data.Level24Time;
            Level25Time = data.Level25Time;
            Level26Time = data.Level26Time;
            Level27Time = data.Level27Time;
            Level28Time = data.Level28Time;
            Level29Time = data.Level29Time;
            Level30Time = data.Level30Time;
            Level31Time = data.Level31Time;
            Level32Time = data.Level32Time;
            Level33Time = data.Level33Time;
            Level34Time = data.Level34Time;
            Level35Time = data.Level35Time;
            Level36Time = data.Level36Time;
            Level37Time = data.Level37Time;
            Level38Time = data.Level38Time;
            Level39Time = data.Level39Time;
            Level40Time = data.Level40Time;
            Level41Time = data.Level41Time;
            Level42Time = data.Level42Time;
            Level43Time = data.Level43Time;
            Level44Time = data.Level44Time;
            Level45Time = data.Level45Time;
            Level46Time = data.Level46Time;
            Level47Time = data.Level47Time;
            Level48Time = data.Level48Time;
            Level49Time = data.Level49Time;
            Level50Time = data.Level50Time;
            Level51Time = data.Level51Time;
            Level52Time = data.Level52Time;
            Level53Time = data.Level53Time;
            Level54Time = data.Level54Time;
            Level55Time = data.Level55Time;
            Level56Time = data.Level56Time;
            Level57Time = data.Level57Time;
            Level58Time = data.Level58Time;
            Level59Time = data.Level59Time;
            Level60Time = data.Level60Time;
            Level61Time = data.Level61Time;
            Level62Time = data.Level62Time;
            Level63Time = data.Level63Time;
            Level64Time = data.Level64Time;
            Level65Time = data.Level65Time;
            Level66Time = data.Level66Time;
            Level67Time = data.Level67Time;
            Level68Time = data.Level68Time;
            Level69Time = data.Level69Time;
            Level70Time = data.Level70Time;
            Level71Time = data.Level71Time;
            Level72Time = data.Level72Time;
            Level73Time = data.Level73Time;
            Level74Time = data.Level74Time;
            Level75Time = data.Level75Time;

            // This message is logged before the star block below runs, so it appears even though
            // star counts are still being assigned.
            print("Loaded!");


            // Stars are restored last. After this point every static except the initializer-only
            // defaults reflects the file.
            Level1Stars = data.Level1Stars;
            Level2Stars = data.Level2Stars;
            Level3Stars = data.Level3Stars;
            Level4Stars = data.Level4Stars;
            Level5Stars = data.Level5Stars;
            Level6Stars = data.Level6Stars;
            Level7Stars = data.Level7Stars;
            Level8Stars = data.Level8Stars;
            Level9Stars = data.Level9Stars;
            Level10Stars = data.Level10Stars;
            Level11Stars = data.Level11Stars;
            Level12Stars = data.Level12Stars;
            Level13Stars = data.Level13Stars;
            Level14Stars = data.Level14Stars;
            Level15Stars = data.Level15Stars;
            Level16Stars = data.Level16Stars;
            Level17Stars = data.Level17Stars;
            Level18Stars = data.Level18Stars;
            Level19Stars = data.Level19Stars;
            Level20Stars = data.Level20Stars;
            Level21Stars = data.Level21Stars;
            Level22Stars = data.Level22Stars;
            Level23Stars = data.Level23Stars;
            Level24Stars = data.Level24Stars;
            Level25Stars = data.Level25Stars;
            Level26Stars = data.Level26Stars;
            Level27Stars = data.Level27Stars;
            Level28Stars = data.Level28Stars;
            Level29Stars = data.Level29Stars;
            Level30Stars = data.Level30Stars;
            Level31Stars = data.Level31Stars;
            Level32Stars = data.Level32Stars;
            Level33Stars = data.Level33Stars;
            Level34Stars = data.Level34Stars;
            Level35Stars = data.Level35Stars;
            Level36Stars = data.Level36Stars;
            Level37Stars = data.Level37Stars;
            Level38Stars = data.Level38Stars;
            Level39Stars = data.Level39Stars;
            Level40Stars = data.Level40Stars;
            Level41Stars = data.Level41Stars;
            Level42Stars = data.Level42Stars;
            Level43Stars = data.Level43Stars;
            Level44Stars = data.Level44Stars;
            Level45Stars = data.Level45Stars;
            Level46Stars = data.Level46Stars;
            Level47Stars = data.Level47Stars;
            Level48Stars = data.Level48Stars;
            Level49Stars = data.Level49Stars;
            Level50Stars = data.Level50Stars;
            Level51Stars = data.Level51Stars;
            Level52Stars = data.Level52Stars;
            Level53Stars = data.Level53Stars;
            Level54Stars = data.Level54Stars;
            Level55Stars = data.Level55Stars;
            Level56Stars = data.Level56Stars;
            Level57Stars = data.Level57Stars;
            Level58Stars = data.Level58Stars;
            Level59Stars = data.Level59Stars;
            Level60Stars = data.Level60Stars;
            Level61Stars = data.Level61Stars;
            Level62Stars = data.Level62Stars;
            Level63Stars = data.Level63Stars;
            Level64Stars = data.Level64Stars;
            Level65Stars = data.Level65Stars;
            Level66Stars = data.Level66Stars;
            Level67Stars = data.Level67Stars;
            Level68Stars = data.Level68Stars;
            Level69Stars = data.Level69Stars;
            Level70Stars = data.Level70Stars;
            Level71Stars = data.Level71Stars;
            Level72Stars = data.Level72Stars;
            Level73Stars = data.Level73Stars;
            Level74Stars = data.Level74Stars;
            Level75Stars = data.Level75Stars;


        }
    }
    static void SaveAgain()
    {
       
    }

    /// <summary>
    /// Refreshes state from disk, then unlocks by index. Each call rereads the file, so a value
    /// changed in memory but not yet saved is overwritten by the file value before the loops use
    /// it.
    /// </summary>
    public void DoSomething()
        {
        // Because of this call, Awake and Start each read the file twice: once directly and once
        // here.
        Load();
        Debug.Log("LevelCheck");
        print(levelsCompleted);
        print("Do Something");




            // Walks Levels from index 0 to levelsCompleted - 1. With levelsCompleted 5, indexes 0
            // to 4 are activated. A value above Levels.Length throws IndexOutOfRangeException, and
            // 0 or a negative value skips the loop. Objects at higher indexes are never
            // deactivated here, so they keep whatever active state the scene gave them.
            for (int i = 0; i < levelsCompleted; i++)
            {
                
                    // An unassigned slot, such as one of the 75 default nulls, throws here and
                    // stops the rest of the pass.
                    Levels[i].SetActive(true);
               
            }



            // Uses the same bound on LockedLevels. If this array is shorter than levelsCompleted,
            // the Levels loop above has already finished, and only the lock overlays are left part
            // way.
            for (int j = 0; j < levelsCompleted; j++)
            {
              
                // Deactivating the overlay for index j pairs it with Levels[j] activated above.
                // This relies on both arrays being ordered the same way.
                LockedLevels[j].SetActive(false);
            }


        }
			

    /// <summary>
    /// The on-disk format for the save file. JsonUtility handles public fields of a [Serializable]
    /// class, and each field name becomes a JSON key. Renaming a field makes the old key
    /// unreadable, so that value loads as 0 or false.
    /// </summary>
    [System.Serializable]
    class PlayerData
    {

        /// <summary>
        /// Mirrors the static levelsCompleted. The field below mirrors the instance field and is
        /// written but never read back by Load.
        /// </summary>
        public int levelsCompleted;
        public int levelsCompleted2;

        /// <summary>
        /// One key per level rather than an array, so each flag must be copied by name in Save and
        /// Load.
        /// </summary>
        public bool Level1Solved;
        public bool Level2Solved;
        public bool Level3Solved;
        public bool Level4Solved;
        public bool Level5Solved;
        public bool Level6Solved;
        public bool Level7Solved;
        public bool Level8Solved;
        public bool Level9Solved;
        public bool Level10Solved;
        public bool Level11Solved;
        public bool Level12Solved;
        public bool Level13Solved;
        public bool Level14Solved;
        public bool Level15Solved;
        public bool Level16Solved;
        public bool Level17Solved;
        public bool Level18Solved;
        public bool Level19Solved;
        public bool Level20Solved;
        public bool Level21Solved;
        public bool Level22Solved;
        public bool Level23Solved;
        public bool Level24Solved;
        public bool Level25Solved;
        public bool Level26Solved;
        public bool Level27Solved;
        public bool Level28Solved;
        public bool Level29Solved;
        public bool Level30Solved;
        public bool Level31Solved;
        public bool Level32Solved;
        public bool Level33Solved;
        public bool Level34Solved;
        public bool Level35Solved;
        public bool Level36Solved;
        public bool Level37Solved;
        public bool Level38Solved;
        public bool Level39Solved;
        public bool Level40Solved;
        public bool Level41Solved;
        public bool Level42Solved;
        public bool Level43Solved;
        public bool Level44Solved;
        public bool Level45Solved;
        public bool Level46Solved;
        public bool Level47Solved;
        public bool Level48Solved;
        public bool Level49Solved;
        public bool Level50Solved;
        public bool Level51Solved;
        public bool Level52Solved;
        public bool Level53Solved;
        public bool Level54Solved;
        public bool Level55Solved;
        public bool Level56Solved;
        public bool Level57Solved;
        public bool Level58Solved;
        public bool Level59Solved;
        public bool Level60Solved;
        public bool Level61Solved;
        public bool Level62Solved;
        public bool Level63Solved;
        public bool Level64Solved;
        public bool Level65Solved;
        public bool Level66Solved;
        public bool Level67Solved;
        public bool Level68Solved;
        public bool Level69Solved;
        public bool Level70Solved;
        public bool Level71Solved;
        public bool Level72Solved;
        public bool Level73Solved;
        public bool Level74Solved;
        public bool Level75Solved;

        /// <summary>
        /// Holds no default of its own. On load, a key missing from the JSON becomes 0 here, not
        /// the 60 given to the matching statics.
        /// </summary>
        public int Level1Time;
        public int Level2Time;
        public int Level3Time;
        public int Level4Time;
        public int Level5Time;
        public int Level6Time;
        public int Level7Time;
        public int Level8Time;
        public int Level9Time;
        public int Level10Time;
        public int Level11Time;
        public int Level12Time;
        public int Level13Time;
        public int Level14Time;
        public int Level15Time;
        public int Level16Time;
        public int Level17Time;
        public int Level18Time;
        public int Level19Time;
        public int Level20Time;
        public int Level21Time;
        public int Level22Time;
        public int Level23Time;
        public int Level24Time;
        public int Level25Time;
        public int Level26Time;
        public int Level27Time;
        public int Level28Time;
        public int Level29Time;
        public int Level30Time;
        public int Level31Time;
        public int Level32Time;
        public int Level33Time;
        public int Level34Time;
        public int Level35Time;
        public int Level36Time;
        public int Level37Time;
        public int Level38Time;
        public int Level39Time;
        public int Level40Time;
        public int Level41Time;
        public int Level42Time;
        public int Level43Time;
        public int Level44Time;
        public int Level45Time;
        public int Level46Time;
        public int Level47Time;
        public int Level48Time;
        public int Level49Time;
        public int Level50Time;
        public int Level51Time;
        public int Level52Time;
        public int Level53Time;
        public int Level54Time;
        public int Level55Time;
        public int Level56Time;
        public int Level57Time;
        public int Level58Time;
        public int Level59Time;
        public int Level60Time;
        public int Level61Time;
        public int Level62Time;
        public int Level63Time;
        public int Level64Time;
        public int Level65Time;
        public int Level66Time;
        public int Level67Time;
        public int Level68Time;
        public int Level69Time;
        public int Level70Time;
        public int Level71Time;
        public int Level72Time;
        public int Level73Time;
        public int Level74Time;
        public int Level75Time;

        /// <summary>
        /// Last block of the JSON object. Like the others, these values are copied field by field
        /// in both directions.
        /// </summary>
        public int Level1Stars;
        public int Level2Stars;
        public int Level3Stars;
        public int Level4Stars;
        public int Level5Stars;
        public int Level6Stars;
        public int Level7Stars;
        public int Level8Stars;
        public int Level9Stars;
        public int Level10Stars;
        public int Level11Stars;
        public int Level12Stars;
        public int Level13Stars;
        public int Level14Stars;
        public int Level15Stars;
        public int Level16Stars;
        public int Level17Stars;
        public int Level18Stars;
        public int Level19Stars;
        public int Level20Stars;
        public int Level21Stars;
        public int Level22Stars;
        public int Level23Stars;
        public int Level24Stars;
        public int Level25Stars;
        public int Level26Stars;
        public int Level27Stars;
        public int Level28Stars;
        public int Level29Stars;
        public int Level30Stars;
        public int Level31Stars;
        public int Level32Stars;
        public int Level33Stars;
        public int Level34Stars;
        public int Level35Stars;
        public int Level36Stars;
        public int Level37Stars;
        public int Level38Stars;
        public int Level39Stars;
        public int Level40Stars;
        public int Level41Stars;
        public int Level42Stars;
        public int Level43Stars;
        public int Level44Stars;
        public int Level45Stars;
        public int Level46Stars;
        public int Level47Stars;
        public int Level48Stars;
        public int Level49Stars;
        public int Level50Stars;
        public int Level51Stars;
        public int Level52Stars;
        public int Level53Stars;
        public int Level54Stars;
        public int Level55Stars;
        public int Level56Stars;
        public int Level57Stars;
        public int Level58Stars;
        public int Level59Stars;
        public int Level60Stars;
        public int Level61Stars;
        public int Level62Stars;
        public int Level63Stars;
        public int Level64Stars;
        public int Level65Stars;
        public int Level66Stars;
        public int Level67Stars;
        public int Level68Stars;
        public int Level69Stars;
        public int Level70Stars;
        public int Level71Stars;
        public int Level72Stars;
        public int Level73Stars;
        public int Level74Stars;
        public int Level75Stars;





    }
}
