/// <summary>
/// Runs a replay-save name entry screen. Start spawns a backdrop and reads the first line of each
/// replay slot file rp_01.unit to rp_10.unit from a "replay" folder under the current directory. It
/// writes the four comma-separated fields of each file into that slot's labels. Update works in two
/// phases: vertical input picks a slot row, then a 13x5 character grid lets the player build a
/// name, with confirm appending the highlighted cell and cancel dropping the last character.
/// Choosing END stores the slot file name and the player name in GlobalCS fields, may spawn two
/// ranking canvases, and destroys this object. A shared frame countdown, time, spaces out repeated
/// moves and confirms.
/// </summary>
public class repPlayNameCanvasCS : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject backBlack;
    public UnityEngine.Canvas canvas;
    /// <summary>
    /// Scratch reference reused by every method for the Text component it last looked up on a
    /// canvas child.
    /// </summary>
    private UnityEngine.UI.Text target;
    /// <summary>
    /// Text the highlighted grid cell adds to the name. controlselect sets it and repNameSelect
    /// appends it on confirm; it is empty on the Del and END cells.
    /// </summary>
    private string ukezaraText;
    public UnityEngine.Canvas RankingCanvas;
    public UnityEngine.Canvas ura_RankingCanvas;
    private int repSelectRow;
    private bool[,] repfileSelect;
    private string PlayerName;
    private string selectName;
    private string repfileName;
    /// <summary>
    /// Cursor grid indexed [column, row], 13 by 5, giving 65 cells to match the 65 entries of
    /// keyNames; the movement code keeps exactly one cell true.
    /// </summary>
    private bool[,] Select;
    private float joy_x;
    private float joy_y;
    private int NumselectColumn;
    private int NumselectRow;
    private int old_NumselectColumn;
    private int old_NumselectRow;
    /// <summary>
    /// Stick dead zone: an axis value must reach plus or minus 0.1 to count as a move.
    /// </summary>
    private float joy_Move;
    /// <summary>
    /// Frames left before another move or confirm is accepted; Update lowers it by one each frame
    /// until it reaches zero.
    /// </summary>
    private int time;
    private int time_Max;
    /// <summary>
    /// True while a slot row is being chosen, false once the name grid is active.
    /// </summary>
    private bool repfileSelectFlag;
    /// <summary>
    /// Laid out row-major, 13 per row, so entry i is grid cell Select[i % 13, i / 13]; for example
    /// "spe" is index 62, giving column 10 and row 4, and "end" is index 64, giving column 12 and
    /// row 4.
    /// </summary>
    private static readonly string[] keyNames = {
        "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M",
        "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z",
        "a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m",
        "n", "o", "p", "q", "r", "s", "t", "u", "v", "w", "x", "y", "z",
        "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "spe", "del", "end"
    };
    public repPlayNameCanvasCS() {
    }
    private void Start() {
        UnityEngine.Object.Instantiate<UnityEngine.GameObject>(backBlack, new UnityEngine.Vector3(0f, 0f, 0f), base.transform.rotation);
        repfileName = string.Empty;
        repSelectRow = 1;
        repfileSelect = new bool[10, 5];
        repfileSelectFlag = true;
        // Fills the slot labels from disk before any highlighting runs.
        readfile();
        PlayerName = string.Empty;
        selectName = string.Empty;
        Select = new bool[13, 5];
        for (int column = 0; column < 13; column++) {
            for (int row = 0; row < 5; row++) {
                Select[column, row] = false;
            }
        }
        // The cursor starts on "A", column 0 and row 0.
        Select[0, 0] = true;
        NumselectColumn = 0;
        NumselectRow = 0;
        old_NumselectColumn = 0;
        old_NumselectRow = 0;
        joy_Move = 0.1f;
        time = 0;
        time_Max = 10;
        // Called once here so the grid shows only the starting cell before the first Update.
        controlselect();
    }
    private void Update() {
        // Both axes are read once per frame and shared by whichever phase is active.
        joy_x = UnityEngine.Input.GetAxis("Horizontal");
        joy_y = UnityEngine.Input.GetAxis("Vertical");
        if (repfileSelectFlag) {
            repfileNameChange();
        } else {
            // Keeps the chosen slot's name label yellow on every frame of the name phase.
            foreach (UnityEngine.Transform child in canvas.transform) {
                if (child.name == selectName) {
                    target = child.gameObject.GetComponent<UnityEngine.UI.Text>();
                    target.color = new UnityEngine.Color(1f, 1f, 0f, 1f);
                }
            }
            repNameSelect();
        }
        // The countdown runs after input handling, so a time set this frame blocks input for the
        // next 10 frames.
        if (time > 0) {
            time--;
        }
    }
    private void repfileNameChange() {
        // A held stick repeats the move every time_Max frames, while an arrow key acts only on the
        // frame it is pressed, and only if time has run out.
        if (joy_y <= -joy_Move || UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.DownArrow)) {
            if (time <= 0) {
                time = time_Max;
                repSelectRow++;
            }
        }
        if (joy_y >= joy_Move || UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.UpArrow)) {
            if (time <= 0) {
                time = time_Max;
                repSelectRow--;
            }
        }
        // Rows wrap within 1..10: moving down from 10 gives 1, and moving up from 1 gives 10.
        if (repSelectRow > 10) {
            repSelectRow = 1;
        }
        if (repSelectRow < 1) {
            repSelectRow = 10;
        }
        repfileChangeSelect();
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Z) || UnityEngine.Input.GetButtonDown(TitleCS.ConfBT_01)) {
            if (time <= 0) {
                TitleCS.TitleSE_Decision_Flag = true;
                time = time_Max;
                // The format "00" pads the row, so row 3 gives "playerName03". This names the
                // label that will show the typed name, and controlselect later maps it to the file
                // rp_03.unit.
                selectName = "playerName" + repSelectRow.ToString("00");
                repfileSelectFlag = false;
            }
        }
    }
    /// <summary>
    /// Redraws the four labels of every slot row each frame, with the selected row in opaque white
    /// and the others in translucent grey.
    /// </summary>
    private void repfileChangeSelect() {
        foreach (UnityEngine.Transform child in canvas.transform) {
            for (int row = 1; row <= 10; row++) {
                string number = row.ToString("00");
                if (child.name == "playerName" + number || child.name == "DateTime" + number || child.name == "Rank" + number || child.name == "Stage" + number) {
                    target = child.gameObject.GetComponent<UnityEngine.UI.Text>();
                    if (repSelectRow == row) {
                        target.color = new UnityEngine.Color(1f, 1f, 1f, 1f);
                    } else {
                        target.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0.75f);
                    }
                }
            }
        }
    }
    private void readfile() {
        // The path is built with backslashes relative to the process working directory.
        string replayDirectory = System.IO.Directory.GetCurrentDirectory() + "\\replay";
        if (System.IO.Directory.Exists(replayDirectory)) {
            // Matching below compares only the bare file name with rp_01.unit..rp_10.unit, and the
            // reader then opens that name directly under replayDirectory.
            string[] files = System.IO.Directory.GetFiles(replayDirectory, "*.unit", System.IO.SearchOption.AllDirectories);
            if (files != null) {
                for (int fileIndex = 0; fileIndex < files.Length; fileIndex++) {
                    for (int slot = 1; slot <= 10; slot++) {
                        string number = slot.ToString("00");
                        string fileName = "rp_" + number + ".unit";
                        if (System.IO.Path.GetFileName(files[fileIndex]) == fileName) {
                            using (System.IO.StreamReader reader = new System.IO.StreamReader(replayDirectory + "\\" + fileName)) {
                                // Only the first line is read. Fields 0 to 3 go to the playerName,
                                // DateTime, Rank and Stage labels that carry the same two-digit
                                // suffix as the file.
                                string[] fields = reader.ReadLine().Split(new char[]{','});
                                foreach (UnityEngine.Transform child in canvas.transform) {
                                    if (child.name == "playerName" + number) {
                                        target = child.gameObject.GetComponent<UnityEngine.UI.Text>();
                                        target.text = fields[0];
                                    }
                                    if (child.name == "DateTime" + number) {
                                        target = child.gameObject.GetComponent<UnityEngine.UI.Text>();
                                        target.text = fields[1];
                                    }
                                    if (child.name == "Rank" + number) {
                                        target = child.gameObject.GetComponent<UnityEngine.UI.Text>();
                                        target.text = fields[2];
                                    }
                                    if (child.name == "Stage" + number) {
                                        target = child.gameObject.GetComponent<UnityEngine.UI.Text>();
                                        target.text = fields[3];
                                    }
                                }
                            }
                        }
                    }
                }
            }
        } else {
            // With no folder nothing is read, so the labels keep the text set on the canvas.
            System.IO.Directory.CreateDirectory(replayDirectory);
        }
    }
    private void repNameSelect() {
        if (joy_x >= joy_Move || UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.RightArrow)) {
            if (time <= 0) {
                time = time_Max;
                NumselectColumn++;
            }
        }
        if (joy_x <= -joy_Move || UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.LeftArrow)) {
            if (time <= 0) {
                time = time_Max;
                NumselectColumn--;
            }
        }
        // Columns wrap within 0..12 and rows within 4..0, matching the 13x5 Select grid.
        if (NumselectColumn > 12) {
            NumselectColumn = 0;
        }
        if (NumselectColumn < 0) {
            NumselectColumn = 12;
        }
        if (joy_y <= -joy_Move || UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.DownArrow)) {
            if (time <= 0) {
                time = time_Max;
                NumselectRow++;
            }
        }
        if (joy_y >= joy_Move || UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.UpArrow)) {
            if (time <= 0) {
                time = time_Max;
                NumselectRow--;
            }
        }
        if (NumselectRow > 4) {
            NumselectRow = 0;
        }
        if (NumselectRow < 0) {
            NumselectRow = 4;
        }
        // Marks the new cell and clears the previous one, so exactly one cell stays true. For
        // example, moving right from (0,0) sets (1,0) and clears (0,0).
        Select[NumselectColumn, NumselectRow] = true;
        if (NumselectColumn != old_NumselectColumn || NumselectRow != old_NumselectRow) {
            Select[old_NumselectColumn, old_NumselectRow] = false;
        }
        old_NumselectColumn = NumselectColumn;
        old_NumselectRow = NumselectRow;
        // Refreshes which key label is visible and what ukezaraText holds before the confirm check
        // below uses it.
        controlselect();
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Z) || UnityEngine.Input.GetButtonDown(TitleCS.ConfBT_01)) {
            if (time <= 10) {
                TitleCS.TitleSE_Decision_Flag = true;
                time = time_Max;
                // Caps the name at 9 characters by replacing the last one: "ABCDEFGHI" plus "J"
                // becomes "ABCDEFGHJ".
                if (PlayerName.Length >= 9) {
                    PlayerName = PlayerName.Remove(PlayerName.Length - 1);
                }
                PlayerName += ukezaraText;
                showPlayerName();
            }
        }
        // Cancel removes one character; the empty check stops Remove from being called with index
        // -1.
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.X) || UnityEngine.Input.GetButtonDown(TitleCS.ConfBT_02)) {
            if (time <= 10) {
                TitleCS.TitleSE_Cancel_Flag = true;
                time = time_Max;
                if (PlayerName != string.Empty) {
                    PlayerName = PlayerName.Remove(PlayerName.Length - 1);
                }
                showPlayerName();
            }
        }
    }
    /// <summary>
    /// Writes the current name into the chosen slot's label, shown in yellow.
    /// </summary>
    private void showPlayerName() {
        foreach (UnityEngine.Transform child in canvas.transform) {
            if (child.name == selectName) {
                target = child.gameObject.GetComponent<UnityEngine.UI.Text>();
                target.color = new UnityEngine.Color(1f, 1f, 0f, 1f);
                target.text = PlayerName;
            }
        }
    }
    /// <summary>
    /// Shows text only on the key label under the cursor and blanks every other key label, so one
    /// cell is visible at a time. It also sets ukezaraText and handles the confirm actions of the
    /// Del and END cells.
    /// </summary>
    private void controlselect() {
        foreach (UnityEngine.Transform child in canvas.transform) {
            for (int index = 0; index < keyNames.Length; index++) {
                if (child.name != keyNames[index]) {
                    continue;
                }
                target = child.gameObject.GetComponent<UnityEngine.UI.Text>();
                if (!Select[index % 13, index / 13]) {
                    target.text = string.Empty;
                } else if (child.name == "spe") {
                    // The space cell displays "[_]" but adds an underscore to the name.
                    target.text = "[_]";
                    ukezaraText = "_";
                } else if (child.name == "del") {
                    target.text = "Del";
                    ukezaraText = string.Empty;
                    // Confirm on Del removes the last character here; ukezaraText is empty, so
                    // repNameSelect's append adds nothing.
                    if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Z) || UnityEngine.Input.GetButtonDown(TitleCS.ConfBT_01)) {
                        if (time <= 0) {
                            TitleCS.TitleSE_Decision_Flag = true;
                            if (PlayerName != string.Empty) {
                                PlayerName = PlayerName.Remove(PlayerName.Length - 1);
                            }
                        }
                    }
                } else if (child.name == "end") {
                    target.text = "END";
                    ukezaraText = string.Empty;
                    if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Z) || UnityEngine.Input.GetButtonDown(TitleCS.ConfBT_01)) {
                        if (time <= 0) {
                            TitleCS.TitleSE_Decision_Flag = true;
                            GlobalCS.repNameSelectFlag = false;
                            // Maps the chosen slot label to its file, for example "playerName07"
                            // to "rp_07.unit". A name matching no case leaves repfileName as the
                            // empty string set in Start.
                            switch (selectName) {
                            case "playerName01":
                                repfileName = "rp_01.unit";
                                break;
                            case "playerName02":
                                repfileName = "rp_02.unit";
                                break;
                            case "playerName03":
                                repfileName = "rp_03.unit";
                                break;
                            case "playerName04":
                                repfileName = "rp_04.unit";
                                break;
                            case "playerName05":
                                repfileName = "rp_05.unit";
                                break;
                            case "playerName06":
                                repfileName = "rp_06.unit";
                                break;
                            case "playerName07":
                                repfileName = "rp_07.unit";
                                break;
                            case "playerName08":
                                repfileName = "rp_08.unit";
                                break;
                            case "playerName09":
                                repfileName = "rp_09.unit";
                                break;
                            case "playerName10":
                                repfileName = "rp_10.unit";
                                break;
                            }
                            GlobalCS.repWriteFileName = repfileName;
                            GlobalCS.repPlayerName = PlayerName;
                            // The two ranking canvases are spawned only while
                            // GlobalCS.rankNameSelectFlag is set.
                            if (GlobalCS.rankNameSelectFlag) {
                                UnityEngine.Object.Instantiate<UnityEngine.Canvas>(RankingCanvas, new UnityEngine.Vector3(0f, 0f, 0f), base.transform.rotation);
                                UnityEngine.Object.Instantiate<UnityEngine.Canvas>(ura_RankingCanvas, new UnityEngine.Vector3(0f, 0f, 0f), base.transform.rotation);
                            }
                            // Destroying the object ends the screen, and its Update stops running.
                            UnityEngine.Object.Destroy(base.gameObject);
                        }
                    }
                } else {
                    // Letter and digit cells display their own name and add it to the name
                    // unchanged.
                    target.text = child.name;
                    ukezaraText = child.name;
                }
            }
        }
    }
}
