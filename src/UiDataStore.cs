/*
 * Keeps per-UI progress records in uidate.txt under the persistent data path and serves them by
 * id. GetInstance creates the store once, copies the bundled UiTxtDate text there if no file
 * exists, then parses it into a dictionary. WriteUiDate rewrites the matching line in the file and
 * reparses the whole file.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

public class UiDataStore
{
    public static UiDataStore _instance;
    public string VirtualCurrency = "元";
    public static UiDataStore GetInstance()
    {
        if (_instance == null)
        {
            _instance = new UiDataStore();
            _instance.chushihua();
            _instance.reading();
        }
        return _instance;
    }
    TextAsset text;
    Dictionary<string, ResourceEntry> zidian = new Dictionary<string, ResourceEntry>();
    public bool init;



    public void chushihua()
    {
        // An existing file is kept, so saved progress survives restarts and the resource only
        // seeds a missing file.
        if (File.Exists(Application.persistentDataPath + "//uidate.txt") == true)
        {
            return;
        }
        text = Resources.Load("UiTxtDate") as TextAsset;
        CreateFile(Application.persistentDataPath, "uidate.txt", text.text);


    }
    private void CreateFile(string path, string name, string info)
    {

        StreamWriter sw;
        FileInfo file = new FileInfo(path + "//" + name);
        if (!file.Exists)
        {
            //如果此文件不存在则创建  
            sw = file.CreateText();
        }
        else
        {
            //如果此文件存在则打开  
            sw = file.AppendText();
        }
        //以行的形式写入信息  
        sw.WriteLine(info);
        //关闭流  
        sw.Close();
        //销毁流  
        sw.Dispose();
    }
    public void reading()
    {
        zidian.Clear();
        string[] lines = File.ReadAllLines(Application.persistentDataPath + "//uidate.txt");
        foreach (string item in lines)
        {
            // Columns used: 1 is the id, 3 finish, 5 cishu; e.g. a,x,b,1,c,0 gives id x, finish 1,
            // cishu 0. Non-numeric values throw in int.Parse, and a repeated id throws in Add.
            string[] data = item.Split(',');
            if (data[0] == "注释")
            {
                continue;
            }

            ResourceEntry entry;
            entry=new ResourceEntry();
            // An empty first field ends parsing, so lines after it are never loaded.
            if (data[0] == string.Empty)
            {
                return;
            }
            
            entry.id = data[1];
            entry.finish = int.Parse(data[3]);
            entry.cishu = int.Parse(data[5]);
            zidian.Add(entry.id, entry);
        }
        
        return;
    }

    public ResourceEntry loadUiData(string _str)
    {
        ResourceEntry entry;
        // A missing id yields the default struct: id null, finish 0, cishu 0.
        zidian.TryGetValue(_str, out entry);
        return entry;
    }
    public void WriteUiDate(string str, csenum _csenum, int zhi)
    {
        // entry is a copy of the struct, so these assignments feed only the line built below; the
        // dictionary changes through the reread at the end.
        ResourceEntry entry = loadUiData(str);
        switch (_csenum)
        {
            case csenum.finish:
                entry.finish = zhi;
                break;
            case csenum.cishu:
                entry.cishu = zhi;
                break;
            default:
                break;
        }
        string[] lines = File.ReadAllLines(Application.persistentDataPath + "//uidate.txt");
        int id = 0;
        foreach (string item in lines)
        {
            string[] data = item.Split(',');
            if (data[0] == "注释")
            {
                continue;

            }
            // An empty first field returns before anything is written.
            if (data[0] == string.Empty)
            {
                return;
            }
            // id counts data lines up to and including the match and serves as the index; e.g.
            // with one 注释 header at index 0, the first data line is index 1 and id is 1 there.
            id++;
            
            if (data[1] == entry.id)
            {
                lines[id] = data[0] + "," + data[1] + "," + data[2] + "," + entry.finish + "," + data[4] + "," + entry.cishu;
                
                break;
            }
        }
        System.IO.File.WriteAllLines(Application.persistentDataPath + "//uidate.txt", lines);
        reading();
        return;
    }


}

/// <summary>
/// One line of the progress file.
/// </summary>
public struct ResourceEntry
{
    public string id;
    public int finish;
    public int cishu;
}

public enum csenum
{
    finish,
    cishu
}
