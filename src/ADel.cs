/*
 * Draws a failure prompt panel with Unity's immediate-mode GUI: a background group, a glow texture
 * that can spin about a pivot, an icon, a tip image and two image buttons. Start overwrites the
 * layout fields, computes the scale ratios and loads every texture from Resources. Update advances
 * the shared angle each frame, and OnGUI reads it while drawing. All positions are in
 * base-resolution units and pass through GetRealRect before use.
 */
using UnityEngine;

class ADel : MonoBehaviour
{
    GUIStyle buttonstyle;

    public float light_x = 190;
    public float light_y = 190;
    public float light_width = 500;
    public float light_height = 500;

    public float warn_x = 200;
    public float warn_y = 350;
    public float warn_width = 500;
    public float warn_height = 35;

    public float btn_x = 335;
    public float btn_y = 125;
    public float text_Value = 200;
    public float btn_cancel_width = 240;
    public float btn_ok_width = 447;
    public float btn_height = 410;

    public float speed;
    public float angle;
    public float rotaion_x = 250;
    public float rotaion_y = 250;

    public bool isRotation;

    Texture2D tex_FailedWarnTips, tex_FailedWarnTipsBg, dikuang1light;
    Texture2D tex_FailedHighSpeedRail;
    Texture2D tex_Failedcoches;
    Texture2D tex_FailedHintProp;
    Texture2D tex_FailedHighSpeedRailTips;
    Texture2D tex_FailedcochesTips;
    Texture2D tex_FailedHintPropTips;

    Texture2D tex_no, tex_play;
    /// <summary>
    /// Static, so every instance shares these ratios. Start sets them to screen size divided by
    /// GlobalData's base size.
    /// </summary>
    static float m_fScaleWidth, m_fScaleHeight;

    /*sys*/
    void Start()
    {
        //fltips
        light_x = 190;
        // Start assigns every layout value again, so values set in the Inspector are replaced at
        // startup.
        light_y = 21;
        light_width = 500;
        light_height = 500;

        warn_x = 200;
        warn_y = 350;
        warn_width = 500;
        warn_height = 35;

        btn_x = 335;
        btn_y = 125;
        text_Value = 200;
        btn_cancel_width = 240;
        btn_ok_width = 447;
        btn_height = 410;
        rotaion_x = 360;
        rotaion_y = 220;
        speed = 10;
        angle = speed;
        m_fScaleWidth = (float)Screen.width / GlobalData.BaseWidth;
        m_fScaleHeight = (float)Screen.height / GlobalData.BaseHeight;

        buttonstyle = new GUIStyle();
        tex_play = Resources.Load("Buttons/1_era") as Texture2D;
        tex_no = Resources.Load("Buttons/2_eras") as Texture2D;

        tex_FailedWarnTips = Resources.Load("Buttons/youshibaile") as Texture2D;
        tex_FailedWarnTipsBg = Resources.Load("Buttons/dikuang2") as Texture2D;
        dikuang1light = Resources.Load("Buttons/dikuang1light") as Texture2D;

        tex_FailedHighSpeedRail = Resources.Load("Buttons/recoverhigh-speedrail_0") as Texture2D;
        tex_Failedcoches = Resources.Load("Buttons/removecar_0") as Texture2D;
        tex_FailedHintProp = Resources.Load("Buttons/solution_0") as Texture2D;

        tex_FailedHighSpeedRailTips = Resources.Load("Buttons/qudiaogaotie_faile") as Texture2D;
        tex_FailedcochesTips = Resources.Load("Buttons/qudiaoqiche_faile") as Texture2D;
        tex_FailedHintPropTips = Resources.Load("Buttons/shiyongtishidaoju_faile") as Texture2D;
    }
    void Update()
    {
        // The angle grows by speed once per frame with no time scaling. With speed 10 it steps 10,
        // 20, … up to 360, then wraps to 0.
        if (angle >= 360)
        {
            angle = 0;
        }
        else
        {
            angle += speed;
        }
    }
    void OnGUI()
    {
        ShowMousePosition();
        #region 失败提示
        buttonstyle.normal.background = tex_FailedWarnTipsBg;
        // Rects drawn after this point are relative to the group's top-left corner, not to the
        // screen.
        GUI.BeginGroup(GetRealRect(237, 120, 906, 522), buttonstyle);
        if (isRotation == true)
        {
            // Rotates the GUI matrix about the pivot, converted from screen to GUI space, so only
            // the glow drawn next is turned.
            GUIUtility.RotateAroundPivot(angle, GUIUtility.ScreenToGUIPoint(new Vector2(rotaion_x, rotaion_y)));
            buttonstyle.normal.background = dikuang1light;
            GUI.DrawTexture(GetRealRect(light_x, light_y, light_width, light_height), dikuang1light);
            // Undoes the rotation. Without it, the icon, tip and buttons would spin too.
            GUIUtility.RotateAroundPivot(-angle, GUIUtility.ScreenToGUIPoint(new Vector2(rotaion_x, rotaion_y)));

        }
        else
        {
            buttonstyle.normal.background = dikuang1light;
            GUI.DrawTexture(GetRealRect(light_x, light_y, light_width, light_height), dikuang1light);
        }

        GUI.DrawTexture(GetRealRect(btn_x, btn_y, text_Value, text_Value), tex_FailedHintProp);
        GUI.DrawTexture(GetRealRect(warn_x, warn_y, warn_width, warn_height), tex_FailedHintPropTips);

        buttonstyle.normal.background = tex_no;
        // btn_cancel_width serves as this button's x position and btn_height as its y position.
        // The size is a fixed 150 by 80 base units.
        if (GUI.Button(GetRealRect(btn_cancel_width, btn_height, 150, 80), string.Empty, buttonstyle))
        {
        }
        buttonstyle.normal.background = tex_play;
        if (GUI.Button(GetRealRect(btn_ok_width, btn_height, 150, 80), string.Empty, buttonstyle))
        {
        }

        // Must pair with BeginGroup above, or IMGUI's group stack is left unbalanced.
        GUI.EndGroup();
        #endregion


    }
    Rect GetRealRect(float x, float y, float width, float height)
    {
        // For example, with a scale of 1.5 by 1.5, the base rect (237, 120, 906, 522) becomes
        // (355.5, 180, 1359, 783).
        return new Rect(x * m_fScaleWidth, y * m_fScaleHeight, width * m_fScaleWidth, height * m_fScaleHeight);
    }
    void ShowMousePosition()
    {
        // Shows the raw Input.mousePosition in unscaled pixels, drawn outside the panel group.
        GUI.Label(new Rect(10, 10, 100, 30), Input.mousePosition.ToString());
    }
}
