/*
 * Draws a health bar of 50 separately styled segments with immediate-mode GUI. Each segment hides
 * once RunnerPlayerController.health drops past its step. Every segment has a style plus four
 * floats that OnGUI multiplies by half the screen width or height, so the layout scales with
 * resolution. Start locks the screen to portrait.
 */
using UnityEngine;

public class HealthBar : MonoBehaviour {

	/// <summary>
	/// Segment 1, drawn while health is above 98. healthgui1w and healthgui1h scale the left and
	/// top, and healthsiea1 and healthsieb1 scale the width and height, all by half the screen
	/// size. Left at 0, they give an empty rect at the corner.
	/// </summary>
	public GUIStyle healthgui1;
	public float healthgui1w = 0;
	public float healthgui1h= 0;
	public float healthsiea1 = 0;
	public float healthsieb1 = 0;

	/// <summary>
	/// Segment 2: drawn while health is above 96, hidden at 96 or below.
	/// </summary>
	public GUIStyle healthgui2;
	public float healthgui2w = 0;
	public float healthgui2h= 0;
	public float healthsiea2 = 0;
	public float healthsieb2 = 0;

	/// <summary>
	/// Segment 3: drawn while health is above 94, hidden at 94 or below.
	/// </summary>
	public GUIStyle healthgui3;
	public float healthgui3w = 0;
	public float healthgui3h= 0;
	public float healthsiea3 = 0;
	public float healthsieb3 = 0;

	/// <summary>
	/// Segment 4: drawn while health is above 92, hidden at 92 or below.
	/// </summary>
	public GUIStyle healthgui4;
	public float healthgui4w = 0;
	public float healthgui4h= 0;
	public float healthsiea4 = 0;
	public float healthsieb4 = 0;

	/// <summary>
	/// Segment 5: drawn while health is above 90, hidden at 90 or below.
	/// </summary>
	public GUIStyle healthgui5;
	public float healthgui5w = 0;
	public float healthgui5h= 0;
	public float healthsiea5 = 0;
	public float healthsieb5 = 0;

	/// <summary>
	/// Segment 6: drawn while health is above 88, hidden at 88 or below.
	/// </summary>
	public GUIStyle healthgui6;
	public float healthgui6w = 0;
	public float healthgui6h= 0;
	public float healthsiea6 = 0;
	public float healthsieb6 = 0;

	/// <summary>
	/// Segment 7: drawn while health is above 86, hidden at 86 or below.
	/// </summary>
	public GUIStyle healthgui7;
	public float healthgui7w = 0;
	public float healthgui7h= 0;
	public float healthsiea7 = 0;
	public float healthsieb7 = 0;

	/// <summary>
	/// Segment 8: drawn while health is above 84, hidden at 84 or below.
	/// </summary>
	public GUIStyle healthgui8;
	public float healthgui8w = 0;
	public float healthgui8h= 0;
	public float healthsiea8 = 0;
	public float healthsieb8 = 0;

	/// <summary>
	/// Segment 9: drawn while health is above 82, hidden at 82 or below.
	/// </summary>
	public GUIStyle healthgui9;
	public float healthgui9w = 0;
	public float healthgui9h= 0;
	public float healthsiea9 = 0;
	public float healthsieb9 = 0;

	/// <summary>
	/// Segment 10: drawn while health is above 80, hidden at 80 or below.
	/// </summary>
	public GUIStyle healthgui10;
	public float healthgui10w = 0;
	public float healthgui10h= 0;
	public float healthsiea10 = 0;
	public float healthsieb10 = 0;

	/// <summary>
	/// Segment 11: drawn while health is above 78, hidden at 78 or below.
	/// </summary>
	public GUIStyle healthgui11;
	public float healthgui11w = 0;
	public float healthgui11h= 0;
	public float healthsiea11 = 0;
	public float healthsieb11 = 0;

	/// <summary>
	/// Segment 12: drawn while health is above 76, hidden at 76 or below.
	/// </summary>
	public GUIStyle healthgui12;
	public float healthgui12w = 0;
	public float healthgui12h= 0;
	public float healthsiea12 = 0;
	public float healthsieb12 = 0;

	/// <summary>
	/// Segment 13: drawn while health is above 74, hidden at 74 or below.
	/// </summary>
	public GUIStyle healthgui13;
	public float healthgui13w = 0;
	public float healthgui13h= 0;
	public float healthsiea13 = 0;
	public float healthsieb13 = 0;

	/// <summary>
	/// Segment 14: drawn while health is above 72, hidden at 72 or below.
	/// </summary>
	public GUIStyle healthgui14;
	public float healthgui14w = 0;
	public float healthgui14h= 0;
	public float healthsiea14 = 0;
	public float healthsieb14 = 0;

	/// <summary>
	/// Segment 15: drawn while health is above 70, hidden at 70 or below.
	/// </summary>
	public GUIStyle healthgui15;
	public float healthgui15w = 0;
	public float healthgui15h= 0;
	public float healthsiea15 = 0;
	public float healthsieb15 = 0;

	/// <summary>
	/// Segment 16: drawn while health is above 68, hidden at 68 or below.
	/// </summary>
	public GUIStyle healthgui16;
	public float healthgui16w = 0;
	public float healthgui16h= 0;
	public float healthsiea16 = 0;
	public float healthsieb16 = 0;

	/// <summary>
	/// Segment 17: drawn while health is above 66, hidden at 66 or below.
	/// </summary>
	public GUIStyle healthgui17;
	public float healthgui17w = 0;
	public float healthgui17h= 0;
	public float healthsiea17 = 0;
	public float healthsieb17 = 0;

	/// <summary>
	/// Segment 18: drawn while health is above 64, hidden at 64 or below.
	/// </summary>
	public GUIStyle healthgui18;
	public float healthgui18w = 0;
	public float healthgui18h= 0;
	public float healthsiea18 = 0;
	public float healthsieb18 = 0;

	/// <summary>
	/// Segment 19: drawn while health is above 62, hidden at 62 or below.
	/// </summary>
	public GUIStyle healthgui19;
	public float healthgui19w = 0;
	public float healthgui19h= 0;
	public float healthsiea19 = 0;
	public float healthsieb19 = 0;

	/// <summary>
	/// Segment 20: drawn while health is above 60, hidden at 60 or below.
	/// </summary>
	public GUIStyle healthgui20;
	public float healthgui20w = 0;
	public float healthgui20h= 0;
	public float healthsiea20 = 0;
	public float healthsieb20 = 0;

	/// <summary>
	/// Segment 21: drawn while health is above 58, hidden at 58 or below.
	/// </summary>
	public GUIStyle healthgui21;
	public float healthgui21w = 0;
	public float healthgui21h= 0;
	public float healthsiea21 = 0;
	public float healthsieb21 = 0;

	/// <summary>
	/// Segment 22: drawn while health is above 56, hidden at 56 or below.
	/// </summary>
	public GUIStyle healthgui22;
	public float healthgui22w = 0;
	public float healthgui22h= 0;
	public float healthsiea22 = 0;
	public float healthsieb22 = 0;

	/// <summary>
	/// Segment 23: drawn while health is above 54, hidden at 54 or below.
	/// </summary>
	public GUIStyle healthgui23;
	public float healthgui23w = 0;
	public float healthgui23h= 0;
	public float healthsiea23 = 0;
	public float healthsieb23 = 0;

	/// <summary>
	/// Segment 24: drawn while health is above 52, hidden at 52 or below.
	/// </summary>
	public GUIStyle healthgui24;
	public float healthgui24w = 0;
	public float healthgui24h= 0;
	public float healthsiea24 = 0;
	public float healthsieb24 = 0;

	/// <summary>
	/// Segment 25: drawn while health is above 50, hidden at 50 or below.
	/// </summary>
	public GUIStyle healthgui25;
	public float healthgui25w = 0;
	public float healthgui25h= 0;
	public float healthsiea25 = 0;
	public float healthsieb25 = 0;

	/// <summary>
	/// Segment 26: drawn while health is above 48, hidden at 48 or below.
	/// </summary>
	public GUIStyle healthgui26;
	public float healthgui26w = 0;
	public float healthgui26h= 0;
	public float healthsiea26 = 0;
	public float healthsieb26 = 0;

	/// <summary>
	/// Segment 27: drawn while health is above 46, hidden at 46 or below.
	/// </summary>
	public GUIStyle healthgui27;
	public float healthgui27w = 0;
	public float healthgui27h= 0;
	public float healthsiea27 = 0;
	public float healthsieb27 = 0;

	/// <summary>
	/// Segment 28: drawn while health is above 44, hidden at 44 or below.
	/// </summary>
	public GUIStyle healthgui28;
	public float healthgui28w = 0;
	public float healthgui28h= 0;
	public float healthsiea28 = 0;
	public float healthsieb28 = 0;

	/// <summary>
	/// Segment 29: drawn while health is above 42, hidden at 42 or below.
	/// </summary>
	public GUIStyle healthgui29;
	public float healthgui29w = 0;
	public float healthgui29h= 0;
	public float healthsiea29 = 0;
	public float healthsieb29 = 0;

	/// <summary>
	/// Segment 30: drawn while health is above 40, hidden at 40 or below.
	/// </summary>
	public GUIStyle healthgui30;
	public float healthgui30w = 0;
	public float healthgui30h= 0;
	public float healthsiea30 = 0;
	public float healthsieb30 = 0;

	/// <summary>
	/// Segment 31: drawn while health is above 38, hidden at 38 or below.
	/// </summary>
	public GUIStyle healthgui31;
	public float healthgui31w = 0;
	public float healthgui31h= 0;
	public float healthsiea31 = 0;
	public float healthsieb31 = 0;

	/// <summary>
	/// Segment 32: drawn while health is above 36, hidden at 36 or below.
	/// </summary>
	public GUIStyle healthgui32;
	public float healthgui32w = 0;
	public float healthgui32h= 0;
	public float healthsiea32 = 0;
	public float healthsieb32 = 0;

	/// <summary>
	/// Segment 33: drawn while health is above 34, hidden at 34 or below.
	/// </summary>
	public GUIStyle healthgui33;
	public float healthgui33w = 0;
	public float healthgui33h= 0;
	public float healthsiea33 = 0;
	public float healthsieb33 = 0;

	/// <summary>
	/// Segment 34: drawn while health is above 32, hidden at 32 or below.
	/// </summary>
	public GUIStyle healthgui34;
	public float healthgui34w = 0;
	public float healthgui34h= 0;
	public float healthsiea34 = 0;
	public float healthsieb34 = 0;

	/// <summary>
	/// Segment 35: drawn while health is above 30, hidden at 30 or below.
	/// </summary>
	public GUIStyle healthgui35;
	public float healthgui35w = 0;
	public float healthgui35h= 0;
	public float healthsiea35 = 0;
	public float healthsieb35 = 0;

	/// <summary>
	/// Segment 36: drawn while health is above 28, hidden at 28 or below.
	/// </summary>
	public GUIStyle healthgui36;
	public float healthgui36w = 0;
	public float healthgui36h= 0;
	public float healthsiea36 = 0;
	public float healthsieb36 = 0;

	/// <summary>
	/// Segment 37: drawn while health is above 26, hidden at 26 or below.
	/// </summary>
	public GUIStyle healthgui37;
	public float healthgui37w = 0;
	public float healthgui37h= 0;
	public float healthsiea37 = 0;
	public float healthsieb37 = 0;

	/// <summary>
	/// Segment 38: drawn while health is above 24, hidden at 24 or below.
	/// </summary>
	public GUIStyle healthgui38;
	public float healthgui38w = 0;
	public float healthgui38h= 0;
	public float healthsiea38 = 0;
	public float healthsieb38 = 0;

	/// <summary>
	/// Segment 39: drawn while health is above 22, hidden at 22 or below.
	/// </summary>
	public GUIStyle healthgui39;
	public float healthgui39w = 0;
	public float healthgui39h= 0;
	public float healthsiea39 = 0;
	public float healthsieb39 = 0;

	/// <summary>
	/// Segment 40: drawn while health is above 20, hidden at 20 or below.
	/// </summary>
	public GUIStyle healthgui40;
	public float healthgui40w = 0;
	public float healthgui40h= 0;
	public float healthsiea40 = 0;
	public float healthsieb40 = 0;

	/// <summary>
	/// Segment 41: drawn while health is above 18, hidden at 18 or below.
	/// </summary>
	public GUIStyle healthgui41;
	public float healthgui41w = 0;
	public float healthgui41h= 0;
	public float healthsiea41 = 0;
	public float healthsieb41 = 0;

	/// <summary>
	/// Segment 42: drawn while health is above 16, hidden at 16 or below.
	/// </summary>
	public GUIStyle healthgui42;
	public float healthgui42w = 0;
	public float healthgui42h= 0;
	public float healthsiea42 = 0;
	public float healthsieb42 = 0;

	/// <summary>
	/// Segment 43: drawn while health is above 14, hidden at 14 or below.
	/// </summary>
	public GUIStyle healthgui43;
	public float healthgui43w = 0;
	public float healthgui43h= 0;
	public float healthsiea43 = 0;
	public float healthsieb43 = 0;

	/// <summary>
	/// Segment 44: drawn while health is above 12, hidden at 12 or below.
	/// </summary>
	public GUIStyle healthgui44;
	public float healthgui44w = 0;
	public float healthgui44h= 0;
	public float healthsiea44 = 0;
	public float healthsieb44 = 0;

	/// <summary>
	/// Segment 45: drawn while health is above 10, hidden at 10 or below.
	/// </summary>
	public GUIStyle healthgui45;
	public float healthgui45w = 0;
	public float healthgui45h= 0;
	public float healthsiea45 = 0;
	public float healthsieb45 = 0;

	/// <summary>
	/// Segment 46: drawn while health is above 8, hidden at 8 or below.
	/// </summary>
	public GUIStyle healthgui46;
	public float healthgui46w = 0;
	public float healthgui46h= 0;
	public float healthsiea46 = 0;
	public float healthsieb46 = 0;

	/// <summary>
	/// Segment 47: drawn while health is above 6, hidden at 6 or below.
	/// </summary>
	public GUIStyle healthgui47;
	public float healthgui47w = 0;
	public float healthgui47h= 0;
	public float healthsiea47 = 0;
	public float healthsieb47 = 0;

	/// <summary>
	/// Segment 48: drawn while health is above 4, hidden at 4 or below.
	/// </summary>
	public GUIStyle healthgui48;
	public float healthgui48w = 0;
	public float healthgui48h= 0;
	public float healthsiea48 = 0;
	public float healthsieb48 = 0;

	/// <summary>
	/// Segment 49: drawn while health is above 2, hidden at 2 or below.
	/// </summary>
	public GUIStyle healthgui49;
	public float healthgui49w = 0;
	public float healthgui49h= 0;
	public float healthsiea49 = 0;
	public float healthsieb49 = 0;

	/// <summary>
	/// Segment 50, the last to go: drawn while health is above 0, so any positive health shows at
	/// least this one.
	/// </summary>
	public GUIStyle healthgui50;
	public float healthgui50w = 0;
	public float healthgui50h= 0;
	public float healthsiea50 = 0;
	public float healthsieb50 = 0;

// Use this for initialization
	public void Start () {
	
		// Fixes the device to portrait so the half-screen fractions below keep one aspect.
		Screen.orientation = ScreenOrientation.Portrait;
	}
	

	public void OnGUI(){

		// Integer division floors odd sizes. A 1081-pixel width gives screenx 540, so healthgui1w
		// of 0.5 puts segment 1 at x 270.
		int screenx = Screen.width/2;
		int screeny = Screen.height/2;

		// Each segment is shown only while health is strictly above its threshold, and the
		// thresholds step down by 2. Segment 1 needs more than 98, so all 50 show at 100; at
		// health 50 segments 1 to 25 are hidden and 26 to 50 are drawn. At 0 nothing is drawn.
		if (RunnerPlayerController.health > 98){
			// GUI.Button's return value is ignored, so tapping a segment has no effect and the
			// call only draws its style.
			GUI.Button(new Rect(healthgui1w * screenx, healthgui1h * screeny, healthsiea1 * screenx, healthsieb1 * screeny),"", healthgui1);}

		if (RunnerPlayerController.health > 96){
			GUI.Button(new Rect(healthgui2w * screenx, healthgui2h * screeny, healthsiea2 * screenx, healthsieb2 * screeny),"", healthgui2);}

		if (RunnerPlayerController.health > 94){
			GUI.Button(new Rect(healthgui3w * screenx, healthgui3h * screeny, healthsiea3 * screenx, healthsieb3 * screeny),"", healthgui3);}

		if (RunnerPlayerController.health > 92){
			GUI.Button(new Rect(healthgui4w * screenx, healthgui4h * screeny, healthsiea4 * screenx, healthsieb4 * screeny),"", healthgui4);}

		if (RunnerPlayerController.health > 90){
			GUI.Button(new Rect(healthgui5w * screenx, healthgui5h * screeny, healthsiea5 * screenx, healthsieb5 * screeny),"", healthgui5);}

		if (RunnerPlayerController.health > 88){
			GUI.Button(new Rect(healthgui6w * screenx, healthgui6h * screeny, healthsiea6 * screenx, healthsieb6 * screeny),"", healthgui6);}

		if (RunnerPlayerController.health > 86){
			GUI.Button(new Rect(healthgui7w * screenx, healthgui7h * screeny, healthsiea7 * screenx, healthsieb7 * screeny),"", healthgui7);}

		if (RunnerPlayerController.health > 84){
			GUI.Button(new Rect(healthgui8w * screenx, healthgui8h * screeny, healthsiea8 * screenx, healthsieb8 * screeny),"", healthgui8);}

		if (RunnerPlayerController.health > 82){
			GUI.Button(new Rect(healthgui9w * screenx, healthgui9h * screeny, healthsiea9 * screenx, healthsieb9 * screeny),"", healthgui9);}

		if (RunnerPlayerController.health > 80){
			GUI.Button(new Rect(healthgui10w * screenx, healthgui10h * screeny, healthsiea10 * screenx, healthsieb10 * screeny),"", healthgui10);}

		if (RunnerPlayerController.health > 78){
			GUI.Button(new Rect(healthgui11w * screenx, healthgui11h * screeny, healthsiea11 * screenx, healthsieb11 * screeny),"", healthgui11);}

		if (RunnerPlayerController.health > 76){
			GUI.Button(new Rect(healthgui12w * screenx, healthgui12h * screeny, healthsiea12 * screenx, healthsieb12 * screeny),"", healthgui12);}

		if (RunnerPlayerController.health > 74){
			GUI.Button(new Rect(healthgui13w * screenx, healthgui13h * screeny, healthsiea13 * screenx, healthsieb13 * screeny),"", healthgui13);}

		if (RunnerPlayerController.health > 72){
			GUI.Button(new Rect(healthgui14w * screenx, healthgui14h * screeny, healthsiea14 * screenx, healthsieb14 * screeny),"", healthgui14);}

		if (RunnerPlayerController.health > 70){
			GUI.Button(new Rect(healthgui15w * screenx, healthgui15h * screeny, healthsiea15 * screenx, healthsieb15 * screeny),"", healthgui15);}

		if (RunnerPlayerController.health > 68){
			GUI.Button(new Rect(healthgui16w * screenx, healthgui16h * screeny, healthsiea16 * screenx, healthsieb16 * screeny),"", healthgui16);}

		if (RunnerPlayerController.health > 66){
			GUI.Button(new Rect(healthgui17w * screenx, healthgui17h * screeny, healthsiea17 * screenx, healthsieb17 * screeny),"", healthgui17);}

		if (RunnerPlayerController.health > 64){
			GUI.Button(new Rect(healthgui18w * screenx, healthgui18h * screeny, healthsiea18 * screenx, healthsieb18 * screeny),"", healthgui18);}

		if (RunnerPlayerController.health > 62){
			GUI.Button(new Rect(healthgui19w * screenx, healthgui19h * screeny, healthsiea19 * screenx, healthsieb19 * screeny),"", healthgui19);}

		if (RunnerPlayerController.health > 60){
			GUI.Button(new Rect(healthgui20w * screenx, healthgui20h * screeny, healthsiea20 * screenx, healthsieb20 * screeny),"", healthgui20);}

		if (RunnerPlayerController.health > 58){
			GUI.Button(new Rect(healthgui21w * screenx, healthgui21h * screeny, healthsiea21 * screenx, healthsieb21 * screeny),"", healthgui21);}

		if (RunnerPlayerController.health > 56){
			GUI.Button(new Rect(healthgui22w * screenx, healthgui22h * screeny, healthsiea22 * screenx, healthsieb22 * screeny),"", healthgui22);}

		if (RunnerPlayerController.health > 54){
			GUI.Button(new Rect(healthgui23w * screenx, healthgui23h * screeny, healthsiea23 * screenx, healthsieb23 * screeny),"", healthgui23);}

		if (RunnerPlayerController.health > 52){
			GUI.Button(new Rect(healthgui24w * screenx, healthgui24h * screeny, healthsiea24 * screenx, healthsieb24 * screeny),"", healthgui24);}

		if (RunnerPlayerController.health > 50){
			GUI.Button(new Rect(healthgui25w * screenx, healthgui25h * screeny, healthsiea25 * screenx, healthsieb25 * screeny),"", healthgui25);}

		if (RunnerPlayerController.health > 48){
			GUI.Button(new Rect(healthgui26w * screenx, healthgui26h * screeny, healthsiea26 * screenx, healthsieb26 * screeny),"", healthgui26);}

		if (RunnerPlayerController.health > 46){
			GUI.Button(new Rect(healthgui27w * screenx, healthgui27h * screeny, healthsiea27 * screenx, healthsieb27 * screeny),"", healthgui27);}

		if (RunnerPlayerController.health > 44){
			GUI.Button(new Rect(healthgui28w * screenx, healthgui28h * screeny, healthsiea28 * screenx, healthsieb28 * screeny),"", healthgui28);}

		if (RunnerPlayerController.health > 42){
			GUI.Button(new Rect(healthgui29w * screenx, healthgui29h * screeny, healthsiea29 * screenx, healthsieb29 * screeny),"", healthgui29);}

		if (RunnerPlayerController.health > 40){
			GUI.Button(new Rect(healthgui30w * screenx, healthgui30h * screeny, healthsiea30 * screenx, healthsieb30 * screeny),"", healthgui30);}

		if (RunnerPlayerController.health > 38){
			GUI.Button(new Rect(healthgui31w * screenx, healthgui31h * screeny, healthsiea31 * screenx, healthsieb31 * screeny),"", healthgui31);}

		if (RunnerPlayerController.health > 36){
			GUI.Button(new Rect(healthgui32w * screenx, healthgui32h * screeny, healthsiea32 * screenx, healthsieb32 * screeny),"", healthgui32);}

		if (RunnerPlayerController.health > 34){
			GUI.Button(new Rect(healthgui33w * screenx, healthgui33h * screeny, healthsiea33 * screenx, healthsieb33 * screeny),"", healthgui33);}

		if (RunnerPlayerController.health > 32){
			GUI.Button(new Rect(healthgui34w * screenx, healthgui34h * screeny, healthsiea34 * screenx, healthsieb34 * screeny),"", healthgui34);}

		if (RunnerPlayerController.health > 30){
			GUI.Button(new Rect(healthgui35w * screenx, healthgui35h * screeny, healthsiea35 * screenx, healthsieb35 * screeny),"", healthgui35);}

		if (RunnerPlayerController.health > 28){
			GUI.Button(new Rect(healthgui36w * screenx, healthgui36h * screeny, healthsiea36 * screenx, healthsieb36 * screeny),"", healthgui36);}

		if (RunnerPlayerController.health > 26){
			GUI.Button(new Rect(healthgui37w * screenx, healthgui37h * screeny, healthsiea37 * screenx, healthsieb37 * screeny),"", healthgui37);}

		if (RunnerPlayerController.health > 24){
			GUI.Button(new Rect(healthgui38w * screenx, healthgui38h * screeny, healthsiea38 * screenx, healthsieb38 * screeny),"", healthgui38);}

		if (RunnerPlayerController.health > 22){
			GUI.Button(new Rect(healthgui39w * screenx, healthgui39h * screeny, healthsiea39 * screenx, healthsieb39 * screeny),"", healthgui39);}

		if (RunnerPlayerController.health > 20){
			GUI.Button(new Rect(healthgui40w * screenx, healthgui40h * screeny, healthsiea40 * screenx, healthsieb40 * screeny),"", healthgui40);}

		if (RunnerPlayerController.health > 18){
			GUI.Button(new Rect(healthgui41w * screenx, healthgui41h * screeny, healthsiea41 * screenx, healthsieb41 * screeny),"", healthgui41);}

		if (RunnerPlayerController.health > 16){
			GUI.Button(new Rect(healthgui42w * screenx, healthgui42h * screeny, healthsiea42 * screenx, healthsieb42 * screeny),"", healthgui42);}

		if (RunnerPlayerController.health > 14){
			GUI.Button(new Rect(healthgui43w * screenx, healthgui43h * screeny, healthsiea43 * screenx, healthsieb43 * screeny),"", healthgui43);}

		if (RunnerPlayerController.health > 12){
			GUI.Button(new Rect(healthgui44w * screenx, healthgui44h * screeny, healthsiea44 * screenx, healthsieb44 * screeny),"", healthgui44);}

		if (RunnerPlayerController.health > 10){
			GUI.Button(new Rect(healthgui45w * screenx, healthgui45h * screeny, healthsiea45 * screenx, healthsieb45 * screeny),"", healthgui45);}

		if (RunnerPlayerController.health > 8){
			GUI.Button(new Rect(healthgui46w * screenx, healthgui46h * screeny, healthsiea46 * screenx, healthsieb46 * screeny),"", healthgui46);}

		if (RunnerPlayerController.health > 6){
			GUI.Button(new Rect(healthgui47w * screenx, healthgui47h * screeny, healthsiea47 * screenx, healthsieb47 * screeny),"", healthgui47);}

		if (RunnerPlayerController.health > 4){
			GUI.Button(new Rect(healthgui48w * screenx, healthgui48h * screeny, healthsiea48 * screenx, healthsieb48 * screeny),"", healthgui48);}

		if (RunnerPlayerController.health > 2){
			GUI.Button(new Rect(healthgui49w * screenx, healthgui49h * screeny, healthsiea49 * screenx, healthsieb49 * screeny),"", healthgui49);}

		if (RunnerPlayerController.health > 0){
			GUI.Button(new Rect(healthgui50w * screenx, healthgui50h * screeny, healthsiea50 * screenx, healthsieb50 * screeny),"", healthgui50);}
	}
}
