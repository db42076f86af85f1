using System.Collections.Generic;
using System.IO;
using System;
using UnityEngine;
using UnityEngine.UI;

public class TitleCS : MonoBehaviour
{
    public static int select_number;
    public static int rankSelect;
    public static int PlayerSelect;
    public static int EquipmentSelect;
    public static int PlayerSelectNum;
    public static int stageSelect;
    public static int SelectFlag;

    public static string ConfBT_01;
    public static string ConfBT_02;
    public static string ConfBT_03;
    public static string ConfBT_04;

    public static float BGM_Vol;
    public static float SE_Vol;

    /// <summary>
    /// Menus set these flags to request a sound, and TitleSeCS plays it and clears the flag.
    /// </summary>
    public static bool TitleSE_Select_Flag;
    public static bool TitleSE_Decision_Flag;
    public static bool TitleSE_Cancel_Flag;

    public static bool select_NoExFlag;

    public enum RankLable { Extra = 0, Lunatic = 1, Hard = 2, Nomal = 3, Easy = 4 }

    List<string> al = new List<string>();

    string line;

    string[] tempVolume;
    string BGM_str_Volume;
    string SE_str_Volume;

    void Start()
    {
        select_NoExFlag = false;

        TitleSE_Select_Flag = false;
        TitleSE_Decision_Flag = false;
        TitleSE_Cancel_Flag = false;

        // At this rate the 50-frame confirm hold lasts about 0.83 s and the 30-frame fades last
        // half a second.
        Application.targetFrameRate = 60;

        PlayerSelectNum = 0;
        select_number = 0;

        // 2 is the value that RankLable names Hard.
        rankSelect = 2;
        PlayerSelect = 0;
        EquipmentSelect = 0;

        stageSelect = 0;
        SelectFlag = 0;

        ConfBT_01 = string.Empty;
        ConfBT_02 = string.Empty;
        ConfBT_03 = string.Empty;
        ConfBT_04 = string.Empty;

        BGM_Vol = 0;
        SE_Vol = 0;

        try
        {
            if (!File.Exists(Directory.GetCurrentDirectory() + @"\Config.txt"))
            {
                // The default layout is four button names, a blank line, then two "name = percent"
                // volume lines; the reading code indexes by position, so this order matters.
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(System.IO.Directory.GetCurrentDirectory() + @"\Config.txt"))
                {
                    sw.WriteLine("joykey1");
                    sw.WriteLine("joykey7");
                    sw.WriteLine("joykey3");
                    sw.WriteLine("joykey9");
                    sw.WriteLine(string.Empty);
                    sw.WriteLine("VolumBGM = 80");
                    sw.WriteLine("VolumSE = 80");
                }
            }

            using (System.IO.StreamReader sr = new System.IO.StreamReader(System.IO.Directory.GetCurrentDirectory() + @"\Config.txt"))
            {
                while ((line = sr.ReadLine()) != null)
                {
                    al.Add(line);
                }
            }
        }
        catch (System.IO.FileNotFoundException)
        {
            if (File.Exists(Directory.GetCurrentDirectory() + @"\Config.txt"))
            {
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(System.IO.Directory.GetCurrentDirectory() + @"\Config.txt"))
                {
                    sw.WriteLine("joykey1");
                    sw.WriteLine("joykey7");
                    sw.WriteLine("joykey3");
                    sw.WriteLine("joykey9");
                    sw.WriteLine(string.Empty);
                    sw.WriteLine("VolumBGM = 80");
                    sw.WriteLine("VolumSE = 80");
                }

                using (StreamReader sr = new System.IO.StreamReader(System.IO.Directory.GetCurrentDirectory() + @"\Config.txt"))
                {
                    while ((line = sr.ReadLine()) != null)
                    {
                        al.Add(line);
                    }
                }
            }
        }

        // Reading is by position and needs at least seven lines; a shorter file throws here.
        ConfBT_01 = al[0];
        ConfBT_02 = al[1];
        ConfBT_03 = al[2];
        ConfBT_04 = al[3];

        // Split('=') keeps the text after the first '=', for example " 80" from "VolumBGM = 80",
        // and float.TryParse accepts the leading space by default.
        tempVolume = al[5].Split('=');
        BGM_str_Volume = tempVolume[1];

        tempVolume = al[6].Split('=');
        SE_str_Volume = tempVolume[1];

        bool ok;
        ok = float.TryParse(BGM_str_Volume, out BGM_Vol);
        // The percentage is scaled to 0 to 1 and clamped: 80 gives 0.8, 150 gives 1 and -20 gives
        // 0. Text that fails to parse gives full volume, 1.
        if(ok == true)
        {
            BGM_Vol = float.Parse(BGM_str_Volume) / 100;
            if(BGM_Vol > 1)
            {
                BGM_Vol = 1;
            }
            if(BGM_Vol < 0)
            {
                BGM_Vol = 0;
            }
        }
        else
        {
            BGM_Vol = 1;
        }

        ok = float.TryParse(SE_str_Volume, out SE_Vol);
        if (ok == true)
        {
            SE_Vol = float.Parse(SE_str_Volume) / 100;
            if (SE_Vol > 1)
            {
                SE_Vol = 1;
            }
            else if (SE_Vol < 0)
            {
                SE_Vol = 0;
            }
        }
        else
        {
            SE_Vol = 1;
        }

    }

    void Update()
    {
        stageSelect = 1;
        GlobalCS.StageFlag = stageSelect;
    }
}
