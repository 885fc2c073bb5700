/*
 * Drives one level screen frame by frame through a state machine held in `_type`. State One
 * handles the first-level tutorial, the level-2 hint, the per-level enemy intro panel and the
 * launch press. State Two counts climbed distance and checks each level's goal, which is distance,
 * a kill count or a time limit. State three and state four clear the scene and hand off to the win
 * or end screens. `Ended` is the shared gate for the main block: panels, hint animations and
 * finished levels set it to true, and only dismissing an intro panel clears it here. The revive
 * countdown and the win and loss bookkeeping run after that block whatever `Ended` holds, and they
 * write rewards and progress through `UiDataStore` under string keys.
 */
using Spine;
using Spine.Unity;
using UnityEngine;

public partial class TranscriptUIManager : MonoBehaviour
{
	/// <summary>
	/// Runs once per frame. Any early `return` in the main block also skips the revive and
	/// end-of-game sections below for that frame.
	/// </summary>
	private void Update()
	{
		// Runs before every gate and early return, so it is called on every frame whatever `Ended`
		// or `_type` hold.
		UpdateLoadDie();
		// `jieshaoBool2` is set together with `Ended` when an enemy intro panel opens in state
		// One. Confirming here hides the panel and clears `Ended`, so the main block resumes on
		// the next frame. The `return` keeps this same confirm from also counting as the launch
		// press below.
		if (jieshaoBool2)
		{
			// A confirm is a release of joystick button 0, a release of Return, or `Boolqueding`
			// being true. This method only ever clears `Boolqueding`. It is cleared each time a
			// confirm is consumed, so one confirm cannot trigger two steps.
			if (Input.GetKeyUp(KeyCode.JoystickButton0) || Input.GetKeyUp(KeyCode.Return) || Boolqueding)
			{
				Boolqueding = false;
				jieshaoBool2 = false;
				NpcIntroSprite.gameObject.SetActive(false);
				Ended = false;
				return;
			}
		}
		// The main block runs only while `Ended` is false. The paths below that open a panel,
		// start a hint animation or finish the level set `Ended` to true, which pauses this whole
		// block until something clears it again.
		if (!Ended)
		{
			// Skips exactly one frame of the main block and then clears itself. Because it
			// returns, that frame also skips the revive and end-of-game sections.
			if (BoolStop)
			{
				BoolStop = false;
				return;
			}
			// A one-second timer. While `npcDieBoolAudio` is true, `npcDieTimeAudio` counts down
			// by frame time. When it reaches zero it is reset to 1 and the flag is cleared, ready
			// for the next time the flag is raised.
			if (npcDieBoolAudio)
			{
				npcDieTimeAudio -= Time.deltaTime;
				if (npcDieTimeAudio <= 0f)
				{
					npcDieTimeAudio = 1f;
					npcDieBoolAudio = false;
				}
			}
			// State One is the pre-launch phase. Tutorial steps, the level-2 hint and intro panels
			// each return before the launch check, so the launch can only happen on a frame where
			// none of them is showing.
			if (_type == NpcKind.One)
			{
				// The tutorial starts only on level 1, only while the "tongguan" record is at most
				// 1, only outside the Boolwujing and Boolxunbao modes, and only while
				// `dialogShown` is false. This method never clears `dialogShown`, so the tutorial
				// cannot restart once it has begun.
				if (UiDataStore.GetInstance().loadUiData("tongguan").finish <= 1 && Tools.Getinstance().IntLeve == 1 && !Tools.Getinstance().Boolwujing && !Tools.Getinstance().Boolxunbao && !dialogShown)
				{
					dialogShown = true;
					dialogShown3 = true;
				}
				// Tutorial step one. The steps chain through `dialogShown3` to `dialogShown7`.
				// Each step sets the text and moves `Hand` to point at a screen element, then
				// returns so nothing else in state One runs while the step shows.
				if (dialogShown3)
				{
					// Only this first step activates the panel. The later steps rely on it staying
					// active until the last step hides it.
					DialogPanel.gameObject.SetActive(true);
					DialogPanel.transform.Find("Label").GetComponent<UILabel>().text = "引导员：小喵\n\n  这个按钮是按下OK键时释放炸弹，炸弹有范围伤害，关卡越高时需要在人物属性去提升炸弹伤害！";
					Hand.transform.localPosition = new Vector3(555f, -300f, 0f);
					// A confirm moves the chain to the next flag. The new step draws on the next
					// frame, because this frame has already returned, so one release advances
					// exactly one step.
					if (Input.GetKeyUp(KeyCode.JoystickButton0) || Input.GetKeyUp(KeyCode.Return) || Boolqueding)
					{
						Boolqueding = false;
						dialogShown3 = false;
						dialogShown4 = true;
					}
					return;
				}
				else if (dialogShown4)
				{
					// Step two reuses the panel that step one activated and only swaps the text
					// and the hand position.
					DialogPanel.transform.Find("Label").GetComponent<UILabel>().text = "引导员：小喵\n\n  怒气条涨满之后会自动释放怒气技能！";
					Hand.transform.localPosition = new Vector3(-580f, -50f, 0f);
					if (Input.GetKeyUp(KeyCode.JoystickButton0) || Input.GetKeyUp(KeyCode.Return) || Boolqueding)
					{
						Boolqueding = false;
						dialogShown4 = false;
						dialogShown5 = true;
					}
					return;
				}
				else if (dialogShown5)
				{
					// Step three follows the same pattern: new text, a new hand position, and the
					// next flag on confirm.
					DialogPanel.transform.Find("Label").GetComponent<UILabel>().text = "引导员：小喵\n\n  当生命值为 0 时游戏结束！";
					Hand.transform.localPosition = new Vector3(-565f, 310f, 0f);
					if (Input.GetKeyUp(KeyCode.JoystickButton0) || Input.GetKeyUp(KeyCode.Return) || Boolqueding)
					{
						Boolqueding = false;
						dialogShown5 = false;
						dialogShown6 = true;
					}
					return;
				}
				else if (dialogShown6)
				{
					// Step four follows the same pattern.
					DialogPanel.transform.Find("Label").GetComponent<UILabel>().text = "引导员：小喵\n\n  当冲刺距离达到目标时，通关成功！";
					Hand.transform.localPosition = new Vector3(485f, 300f, 0f);
					if (Input.GetKeyUp(KeyCode.JoystickButton0) || Input.GetKeyUp(KeyCode.Return) || Boolqueding)
					{
						Boolqueding = false;
						dialogShown6 = false;
						dialogShown7 = true;
					}
					return;
				}
				else if (dialogShown7)
				{
					// Final step. Its confirm ends the tutorial instead of setting another flag.
					DialogPanel.transform.Find("Label").GetComponent<UILabel>().text = "引导员：小喵\n\n  当发射力度在红色区域时，可以冲刺的更远！现在开始按OK发射吧！";
					Hand.transform.localPosition = new Vector3(-85f, 160f, 0f);
					if (Input.GetKeyUp(KeyCode.JoystickButton0) || Input.GetKeyUp(KeyCode.Return) || Boolqueding)
					{
						// The resting hand position depends on the "player" record: a finish value
						// of 1 gives x 555, and any other value gives x 420. The same choice is
						// repeated after the level-2 hint.
						if (UiDataStore.GetInstance().loadUiData("player").finish == 1)
						{
							Hand.transform.localPosition = new Vector3(555f, -300f, 0f);
						}
						else
						{
							Hand.transform.localPosition = new Vector3(420f, -300f, 0f);
						}
						Boolqueding = false;
						dialogShown7 = false;
						// Hiding the panel leaves every `dialogShown3`–`7` flag false. The next
						// frame therefore falls through to the branch below and waits for the
						// launch press. The `return` keeps this confirm from launching as well.
						DialogPanel.gameObject.SetActive(false);
					}
					return;
				}
				else
				{
					// A single-page hint, shown on level 2 outside the two modes. It shares
					// `dialogShown` with the level-1 tutorial. The panel is re-activated every
					// frame until confirmed, and the `return` blocks the intro panel and the
					// launch until then.
					if (Tools.Getinstance().IntLeve == 2 && !Tools.Getinstance().Boolwujing && !Tools.Getinstance().Boolxunbao && !dialogShown)
					{
						DialogPanel.gameObject.SetActive(true);
						DialogPanel.transform.Find("Label").GetComponent<UILabel>().text = "引导员：小喵\n\n  遇见正在攻击的怪物时，注意躲避！";
						// Confirming the hint sets `dialogShown`, so on the next frame this block
						// is skipped and the level-2 intro panel below can open.
						if (Input.GetKeyUp(KeyCode.JoystickButton0) || Input.GetKeyUp(KeyCode.Return) || Boolqueding)
						{
							if (UiDataStore.GetInstance().loadUiData("player").finish == 1)
							{
								Hand.transform.localPosition = new Vector3(555f, -300f, 0f);
							}
							else
							{
								Hand.transform.localPosition = new Vector3(420f, -300f, 0f);
							}
							Boolqueding = false;
							DialogPanel.gameObject.SetActive(false);
							dialogShown = true;
						}
						return;
					}
					// Intro panels open only outside the Boolwujing and Boolxunbao modes. Every
					// level block checks and then sets `jieshaoBool`, so at most one panel opens
					// and it does not reopen while the flag stays set. Levels without a matching
					// block show no panel.
					if (!Tools.Getinstance().Boolwujing && !Tools.Getinstance().Boolxunbao)
					{
						// Each level block has the same shape. It sets `jieshaoBool`, sets
						// `jieshaoBool2` so the handler at the top can dismiss the panel, and sets
						// `Ended` to pause the main block. It then activates the panel and fills
						// the "Label" text, the "Sprite" image, the "name" image and the sprite's
						// pixel size.
						if (Tools.Getinstance().IntLeve == 2 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							// The panel opens without a `return`, so the launch check further down
							// still runs on this same frame. From the next frame on, `Ended` holds
							// the main block until the panel is dismissed.
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：冒出尖刺" + '\n' + '\n' + "攻略：冒出尖刺时不要攻击它.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "紫飞怪";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "3";
							// The image size is set per enemy because each sprite has its own
							// proportions, 114×84 here.
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(114, 84);
						}
						if (Tools.Getinstance().IntLeve == 3 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：无" + '\n' + '\n' + "攻略：纯属垫脚怪物，可以放心砍杀.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "恶毒眼";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "5";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(124, 120);
						}
						if (Tools.Getinstance().IntLeve == 4 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：发射子弹" + '\n' + '\n' + "攻略：只会向上发射子弹笨蛋小怪，躲过子弹就能凌虐它.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "子弹花怪";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "6";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(134, 110);
						}
						if (Tools.Getinstance().IntLeve == 5 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：无" + '\n' + '\n' + "攻略：捕捉轨迹，就能任你凌虐.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "绿毛怪";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "7";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(114, 130);
						}
						if (Tools.Getinstance().IntLeve == 6 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：喷射子弹" + '\n' + '\n' + "攻略：头上两个孔是子弹的发射轨迹，它还会发连环子弹的哦！要注意躲避子弹.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "双子石";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "8";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(150, 130);
						}
						if (Tools.Getinstance().IntLeve == 7 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：冒出尖刺" + '\n' + '\n' + "攻略：冒尖刺时不要攻击它.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "绿飞刺";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "9";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(124, 128);
						}
						if (Tools.Getinstance().IntLeve == 8 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：无" + '\n' + '\n' + "攻略：纯属垫脚怪物，可以放心砍杀.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "绿恶怪";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "10";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(148, 108);
						}
						if (Tools.Getinstance().IntLeve == 9 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：发射子弹" + '\n' + '\n' + "攻略：头上两个孔是子弹的发射轨迹，躲过子弹后就能凌虐它.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "双蛋怪";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "11";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(134, 150);
						}
						if (Tools.Getinstance().IntLeve == 10 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：冒出尖刺" + '\n' + '\n' + "攻略：冒尖刺时不要攻击它.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "恶刺球";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "12";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(196, 122);
						}
						if (Tools.Getinstance().IntLeve == 11 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：喷出火焰" + '\n' + '\n' + "攻略：只会横向喷火的小龙，最好在它喷出火焰前砍死它.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "蓝龙";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "13";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(152, 154);
						}
						if (Tools.Getinstance().IntLeve == 12 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：无" + '\n' + '\n' + "攻略：捕捉轨迹，就能任你凌虐.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "黄蝠怪";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "14";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(178, 154);
						}
						if (Tools.Getinstance().IntLeve == 13 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：喷出火焰" + '\n' + '\n' + "攻略：只会横向喷火的小龙，最好在它喷出火焰前砍死它.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "赤炎龙";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "15";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(179, 156);
						}
						if (Tools.Getinstance().IntLeve == 14 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：无" + '\n' + '\n' + "攻略：纯属垫脚怪物，可以放心砍杀.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "红三眼";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "16";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(156, 172);
						}
						if (Tools.Getinstance().IntLeve == 15 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：发射子弹" + '\n' + '\n' + "攻略：头上三个孔是子弹的发射轨迹，躲过子弹后就能凌虐它.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "紫三弹";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "17";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(180, 170);
						}
						if (Tools.Getinstance().IntLeve == 16 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：冒出尖刺" + '\n' + '\n' + "攻略：冒尖刺时不要攻击它.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "蓝飞刺";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "18";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(124, 128);
						}
						if (Tools.Getinstance().IntLeve == 17 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：冒出尖刺" + '\n' + '\n' + "攻略：冒尖刺时不要攻击它.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "绿刺球";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "19";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(106, 136);
						}
						if (Tools.Getinstance().IntLeve == 18 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：发射光束" + '\n' + '\n' + "攻略：在发射光束期间不要去触碰它.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "黑  巫师";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "20";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(96, 136);
						}
						if (Tools.Getinstance().IntLeve == 19 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：喷出火焰" + '\n' + '\n' + "攻略：只会横向喷火的小龙，最好在它喷出火焰前砍死它.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "红龙";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "21";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(154, 156);
						}
						if (Tools.Getinstance().IntLeve == 20 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：无" + '\n' + '\n' + "攻略：捕捉轨迹，就能任你凌虐.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "蓝恶魔";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "22";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(144, 130);
						}
						if (Tools.Getinstance().IntLeve == 21 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：尖刺攻击" + '\n' + '\n' + "攻略：弱点是没有冒出尖刺的头部，其他时间你无从下手.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "蛇刺龙";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "23";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(110, 186);
						}
						if (Tools.Getinstance().IntLeve == 22 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：无" + '\n' + '\n' + "攻略：纯属垫脚怪物，可以放心砍杀.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "绿三眼";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "24";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(132, 124);
						}
						if (Tools.Getinstance().IntLeve == 23 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：冒出尖刺" + '\n' + '\n' + "攻略：冒尖刺时不要攻击它.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "紫恶刺";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "25";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(124, 128);
						}
						if (Tools.Getinstance().IntLeve == 24 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：发射子弹" + '\n' + '\n' + "攻略：头上三个孔是子弹的发射轨迹，躲过子弹后就能凌虐它.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "绿三弹";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "26";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(180, 170);
						}
						if (Tools.Getinstance().IntLeve == 25 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：冒出尖刺" + '\n' + '\n' + "攻略：冒尖刺时不要攻击它.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "紫蛇刺";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "27";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(108, 176);
						}
						if (Tools.Getinstance().IntLeve == 26 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：发射子弹" + '\n' + '\n' + "攻略：会发射跟踪子弹，最好在发射子弹前消灭它.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "子弹球";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "28";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(144, 126);
						}
						if (Tools.Getinstance().IntLeve == 27 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：发射子弹" + '\n' + '\n' + "攻略：会发射子弹，最好在发射子弹前消灭它.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "绿毛人";
							// This block sets the two sprite names but does not call
							// `SetDimensions`.
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "29";
						}
						if (Tools.Getinstance().IntLeve == 28 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：无" + '\n' + '\n' + "攻略：纯属垫脚怪物，可以放心砍杀.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "蓝颜怪";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "30";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(166, 128);
						}
						if (Tools.Getinstance().IntLeve == 29 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：发射子弹" + '\n' + '\n' + "攻略：擅长消失与出现.学会躲避就能消灭它";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "雪恶魔";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "31";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(162, 206);
						}
						if (Tools.Getinstance().IntLeve == 30 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：冒出尖刺" + '\n' + '\n' + "攻略：冒尖刺时不要攻击它.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "恶飞刺";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "32";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(120, 168);
						}
						if (Tools.Getinstance().IntLeve == 31 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：发射子弹" + '\n' + '\n' + "攻略：会发射子弹，最好在发射子弹前消灭它.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "雪人怪";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "33";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(174, 154);
						}
						if (Tools.Getinstance().IntLeve == 32 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：无" + '\n' + '\n' + "攻略：捕捉轨迹，就能任你凌虐.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "紫恶魔";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "34";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(144, 130);
						}
						if (Tools.Getinstance().IntLeve == 33 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：发射光束" + '\n' + '\n' + "攻略：在发射光束期间不要去触碰它.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "绿 巫师";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "35";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(94, 136);
						}
						if (Tools.Getinstance().IntLeve == 34 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：喷出火焰" + '\n' + '\n' + "攻略：只会横向喷火的小龙，最好在它喷出火焰前砍死它.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "绿林龙";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "36";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(154, 156);
						}
						if (Tools.Getinstance().IntLeve == 35 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：发射子弹" + '\n' + '\n' + "攻略：会发射跟踪子弹，最好在发射子弹前消灭它.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "黄子弹球";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "37";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(144, 126);
						}
						if (Tools.Getinstance().IntLeve == 36 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：身体尖刺" + '\n' + '\n' + "攻略：冒尖刺时不要攻击它.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "恶刺蛇";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "38";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(256, 164);
						}
						if (Tools.Getinstance().IntLeve == 37 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：发射子弹" + '\n' + '\n' + "攻略：头上三个孔是子弹的发射轨迹，躲过子弹后就能凌虐它.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "蓝三弹";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "39";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(180, 170);
						}
						// Levels 38 and 39 have no block, so the level-40 block comes straight
						// after level 37.
						if (Tools.Getinstance().IntLeve == 40 && !jieshaoBool)
						{
							jieshaoBool = true;
							jieshaoBool2 = true;
							Ended = true;
							NpcIntroSprite.gameObject.SetActive(true);
							NpcIntroSprite.transform.Find("Label").GetComponent<UILabel>().text = "攻击方式：发射光束" + '\n' + '\n' + "攻略：别幻想我告诉你.";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().spriteName = "擎天恶魔";
							NpcIntroSprite.transform.Find("name").GetComponent<UISprite>().spriteName = "40";
							NpcIntroSprite.transform.Find("Sprite").GetComponent<UISprite>().SetDimensions(262, 121);
						}
					}
					// The launch press. The gauge's `Stop()` result is passed to `player.Move2`.
					// The gauge is then hidden and the state moves to Two. The early returns above
					// keep this from running while any tutorial or hint page is showing.
					if (Input.GetKeyUp(KeyCode.JoystickButton0) || Input.GetKeyUp(KeyCode.Return) || Boolqueding)
					{
						// The value `Stop()` returns is stored and used in two places: the
						// result-7 check just below and the call to `Move2`.
						int gaugeResult = gundongtiao.GetComponent<Gundongtiao>().Stop();
						if (Tools.Getinstance().BoolAudio)
						{
							// Plays clip 7 from the shared `Audio` array only when the `BoolAudio`
							// setting is on. The launch proceeds the same way either way.
							CameraGo.GetComponent<AudioSource>().PlayOneShot(_instance.Audio[7]);
						}
						// A result of 7 adds 1 to the "chengjiu8" count every time. It adds 1 to
						// the "meiri5" count only while that record's finish value is still 0.
						if (gaugeResult == 7)
						{
							if (UiDataStore.GetInstance().loadUiData("meiri5").finish == 0)
							{
								UiDataStore.GetInstance().WriteUiDate("meiri5", csenum.cishu, UiDataStore.GetInstance().loadUiData("meiri5").cishu + 1);
							}
							UiDataStore.GetInstance().WriteUiDate("chengjiu8", csenum.cishu, UiDataStore.GetInstance().loadUiData("chengjiu8").cishu + 1);
						}
						playerGo.GetComponent<player>().Move2(gaugeResult);
						_type = NpcKind.Two;
						Boolqueding = false;
						// The gauge object's parent is deactivated rather than the gauge itself,
						// so the whole gauge group disappears together.
						gundongtiao.transform.parent.gameObject.SetActive(false);
						base.transform.Find("zhandou/tishi").gameObject.SetActive(false);
						return;
					}
				}
			}
			// State Two is the climb. `Floatmi` accumulates frame time. Each time it reaches the
			// per-metre interval, `Distance` rises by 1 and the distance label is rewritten.
			if (_type == NpcKind.Two)
			{
				Floatmi += Time.deltaTime;
				// Interval = 0.5 + `UpSpeed[jineng1 finish]` + `mi[jineng3 finish]`, minus 0.2
				// while `mi2` is set. For example, entries of 0.1 and 0.05 give 0.65 s per metre,
				// or 0.45 s with `mi2`. The saved finish values are used directly as array
				// indices, so they must stay within both arrays' lengths.
				if (Floatmi >= ((!Tools.Getinstance().mi2) ? (0.5f + Tools.Getinstance().UpSpeed[UiDataStore.GetInstance().loadUiData("jineng1").finish] + Tools.Getinstance().mi[UiDataStore.GetInstance().loadUiData("jineng3").finish]) : (0.5f + (Tools.Getinstance().UpSpeed[UiDataStore.GetInstance().loadUiData("jineng1").finish] + Tools.Getinstance().mi[UiDataStore.GetInstance().loadUiData("jineng3").finish]) - 0.2f)))
				{
					// Resetting to zero instead of subtracting drops any overshoot. At most one
					// metre is added per frame.
					Floatmi = 0f;
					Distance++;
					miLabel2.GetComponent<UILabel>().text = string.Empty + Distance;
				}
				// In Boolxunbao mode the level ends when `Distance` reaches the number shown in
				// `miLabel3`. In Boolwujing mode this method has no completion check at all.
				if (Tools.Getinstance().Boolwujing || Tools.Getinstance().Boolxunbao)
				{
					// The target is parsed from the label's text on every frame. `int.Parse`
					// throws if that text is not a plain integer.
					if (Tools.Getinstance().Boolxunbao && Distance >= int.Parse(miLabel3.GetComponent<UILabel>().text))
					{
						_type = NpcKind.three;
					}
				}
				else if (Tools.Getinstance().IntLeve == 5)
				{
					Teshuguan(Dienpc);
					if (Dienpc >= 10)
					{
						_type = NpcKind.three;
						Dienpc = 0;
						tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭10只怪物即可快速通关！\n\n10/10";
					}
					if (Distance >= int.Parse(miLabel3.GetComponent<UILabel>().text))
					{
						_type = NpcKind.three;
					}
				}
				else if (Tools.Getinstance().IntLeve == 7)
				{
					Teshuguan(Dienpc);
					if (Dienpc >= 8)
					{
						_type = NpcKind.three;
						Dienpc = 0;
						tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭8只怪物即可快速通关！\n\n8/8";
					}
					if (Distance >= int.Parse(miLabel3.GetComponent<UILabel>().text))
					{
						_type = NpcKind.three;
					}
				}
				else if (Tools.Getinstance().IntLeve == 8)
				{
					Teshuguan(Dienpc);
					if (Dienpc >= 5)
					{
						_type = NpcKind.three;
						Dienpc = 0;
						tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭5只怪物即可快速通关！\n\n5/5";
					}
					if (Distance >= int.Parse(miLabel3.GetComponent<UILabel>().text))
					{
						_type = NpcKind.three;
					}
				}
				else if (Tools.Getinstance().IntLeve == 11)
				{
					Teshuguan(Dienpc);
					if (Dienpc >= 15)
					{
						_type = NpcKind.three;
						Dienpc = 0;
						tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭15只怪物即可快速通关！\n\n15/15";
					}
					if (Distance >= int.Parse(miLabel3.GetComponent<UILabel>().text))
					{
						_type = NpcKind.three;
					}
				}
				else if (Tools.Getinstance().IntLeve == 16)
				{
					Teshuguan(Dienpc);
					if (Dienpc >= 4)
					{
						_type = NpcKind.three;
						Dienpc = 0;
						tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭4只怪物即可快速通关！\n\n4/4";
					}
					if (Distance >= int.Parse(miLabel3.GetComponent<UILabel>().text))
					{
						_type = NpcKind.three;
					}
				}
				else if (Tools.Getinstance().IntLeve == 19)
				{
					Teshuguan(Dienpc);
					if (Dienpc >= 30)
					{
						_type = NpcKind.three;
						Dienpc = 0;
						tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭30只怪物即可快速通关！\n\n30/30";
					}
					if (Distance >= int.Parse(miLabel3.GetComponent<UILabel>().text))
					{
						_type = NpcKind.three;
					}
				}
				else if (Tools.Getinstance().IntLeve == 23)
				{
					Teshuguan(Dienpc);
					if (Dienpc >= 30)
					{
						_type = NpcKind.three;
						Dienpc = 0;
						tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭30只怪物即可快速通关！\n\n30/30";
					}
					if (Distance >= int.Parse(miLabel3.GetComponent<UILabel>().text))
					{
						_type = NpcKind.three;
					}
				}
				else if (Tools.Getinstance().IntLeve == 24)
				{
					Teshuguan(Dienpc);
					if (Dienpc >= 3)
					{
						_type = NpcKind.three;
						Dienpc = 0;
						tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭3只怪物即可快速通关！\n\n3/3";
					}
					if (Distance >= int.Parse(miLabel3.GetComponent<UILabel>().text))
					{
						_type = NpcKind.three;
					}
				}
				else if (Tools.Getinstance().IntLeve == 28)
				{
					Teshuguan(Dienpc);
					if (Dienpc >= 30)
					{
						_type = NpcKind.three;
						Dienpc = 0;
						tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭30只怪物即可快速通关！\n\n30/30";
					}
					if (Distance >= int.Parse(miLabel3.GetComponent<UILabel>().text))
					{
						_type = NpcKind.three;
					}
				}
				else if (Tools.Getinstance().IntLeve == 32)
				{
					Teshuguan(Dienpc);
					if (Dienpc >= 4)
					{
						_type = NpcKind.three;
						Dienpc = 0;
						tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭4只怪物即可快速通关！\n\n4/4";
					}
					if (Distance >= int.Parse(miLabel3.GetComponent<UILabel>().text))
					{
						_type = NpcKind.three;
					}
				}
				else if (Tools.Getinstance().IntLeve == 38)
				{
					Teshuguan(Dienpc);
					if (Dienpc >= 5)
					{
						_type = NpcKind.three;
						Dienpc = 0;
						tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭5只怪物即可快速通关！\n\n5/5";
					}
					if (Distance >= int.Parse(miLabel3.GetComponent<UILabel>().text))
					{
						_type = NpcKind.three;
					}
				}
				else if (Tools.Getinstance().IntLeve == 40)
				{
					Teshuguan(Dienpc);
					if (Dienpc >= 1)
					{
						_type = NpcKind.three;
						Dienpc = 0;
						tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭BOSS！\n\n1/1";
					}
					if (Distance >= int.Parse(miLabel3.GetComponent<UILabel>().text))
					{
						_type = NpcKind.three;
					}
				}
				else if (Tools.Getinstance().IntLeve == 14)
				{
					guoguanTime -= Time.deltaTime;
					// Passes elapsed whole seconds, computed as 120 minus the time remaining and
					// then truncated. If `guoguanTime` started at 120, then with 119.4 s left this
					// passes 0, and with 60.5 s left it passes 59.
					Teshuguan((int)(120f - guoguanTime));
					if (guoguanTime >= 0f)
					{
						if (Distance >= int.Parse(miLabel3.GetComponent<UILabel>().text))
						{
							_type = NpcKind.three;
						}
					}
					else
					{
						tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "120秒内通关！\n\n120/120";
						_type = NpcKind.three;
					}
				}
				else if (Tools.Getinstance().IntLeve == 21)
				{
					guoguanTime -= Time.deltaTime;
					Teshuguan((int)(120f - guoguanTime));
					if (guoguanTime >= 0f)
					{
						if (Distance >= int.Parse(miLabel3.GetComponent<UILabel>().text))
						{
							_type = NpcKind.three;
						}
					}
					else
					{
						tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "120秒内通关！\n\n120/120";
						_type = NpcKind.three;
					}
				}
				else if (Tools.Getinstance().IntLeve == 26)
				{
					guoguanTime -= Time.deltaTime;
					Teshuguan((int)(150f - guoguanTime));
					if (guoguanTime >= 0f)
					{
						if (Distance >= int.Parse(miLabel3.GetComponent<UILabel>().text))
						{
							_type = NpcKind.three;
						}
					}
					else
					{
						tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "150秒内通关！\n\n150/150";
						_type = NpcKind.three;
					}
				}
				else if (Tools.Getinstance().IntLeve == 36)
				{
					guoguanTime -= Time.deltaTime;
					Teshuguan((int)(150f - guoguanTime));
					if (guoguanTime >= 0f)
					{
						if (Distance >= int.Parse(miLabel3.GetComponent<UILabel>().text))
						{
							_type = NpcKind.three;
						}
					}
					else
					{
						tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "150秒内通关！\n\n150/150";
						_type = NpcKind.three;
					}
				}
				else if (Distance >= int.Parse(miLabel3.GetComponent<UILabel>().text))
				{
					_type = NpcKind.three;
				}
				// Starts the character hint animation when any of the three hint flags is set.
				// `Ended` is set at the end, so this block runs once and the main block stays
				// paused until `Ended` is cleared elsewhere. This method does not clear the three
				// flags itself.
				if (BoolnuqiTishi || BooljinengTishi || BoolzhadanTishi)
				{
					tishiAni.gameObject.SetActive(true);
					// `Reset` runs before the animation name is chosen and the handler is
					// attached, so both apply to the state `Reset` leaves behind.
					tishiAni.Reset();
					// The animation is chosen from the "player" record's finish value, 1 through
					// 6. Any other value keeps whatever `AnimationName` already held.
					if (UiDataStore.GetInstance().loadUiData("player").finish == 1)
					{
						tishiAni.AnimationName = "nanhai1";
					}
					else if (UiDataStore.GetInstance().loadUiData("player").finish == 2)
					{
						tishiAni.AnimationName = "nvhai2";
					}
					else if (UiDataStore.GetInstance().loadUiData("player").finish == 3)
					{
						tishiAni.AnimationName = "nanhai3";
					}
					else if (UiDataStore.GetInstance().loadUiData("player").finish == 4)
					{
						tishiAni.AnimationName = "nvhai3";
					}
					else if (UiDataStore.GetInstance().loadUiData("player").finish == 5)
					{
						tishiAni.AnimationName = "nvhai1";
					}
					else if (UiDataStore.GetInstance().loadUiData("player").finish == 6)
					{
						tishiAni.AnimationName = "nanhai2";
					}
					// `tishiEvent` is added with `+=` on each trigger. Because `Ended` stops this
					// block from running again until it is cleared, only one handler is added per
					// trigger.
					tishiAni.state.Complete += tishiEvent;
					Ended = true;
				}
			}
			// Can run in the same frame that state Two switched to three. It destroys every object
			// tagged "GameController" or "npcDie", then hides the player and the blood bar.
			if (_type == NpcKind.three)
			{
				GameObject[] npcs = GameObject.FindGameObjectsWithTag("GameController");
				foreach (GameObject npc in npcs)
				{
					Object.Destroy(npc);
				}
				GameObject[] npcDies = GameObject.FindGameObjectsWithTag("npcDie");
				foreach (GameObject npcDie in npcDies)
				{
					Object.Destroy(npcDie);
				}
				playerGo.SetActive(false);
				BloodGo.gameObject.SetActive(false);
				// On normal levels, the win card is shown and `Tweenkapai` runs when its scale
				// tween finishes. `Ended` blocks re-entry, so the finish callback is added once.
				// In the Boolwujing and Boolxunbao modes, `EndGame` runs instead. That branch does
				// not set `Ended` itself.
				if (!Tools.Getinstance().Boolwujing && !Tools.Getinstance().Boolxunbao)
				{
					shengliGo.SetActive(true);
					shengliGo.GetComponent<TweenScale>().AddOnFinished(Tweenkapai);
					Ended = true;
					// A player still in state one is moved to state two so it stops acting once
					// the level is over. The same change is made on every end path.
					if (playerGo.GetComponent<player>()._type == player.PlayerState.one)
					{
						playerGo.GetComponent<player>()._type = player.PlayerState.two;
					}
				}
				else
				{
					EndGame();
				}
			}
			// State four is not set anywhere in this method. When it is active, it runs the same
			// scene cleanup as state three and then calls `EndGame2` with no mode check.
			if (_type == NpcKind.four)
			{
				GameObject[] npcs = GameObject.FindGameObjectsWithTag("GameController");
				foreach (GameObject npc in npcs)
				{
					Object.Destroy(npc);
				}
				GameObject[] npcDies = GameObject.FindGameObjectsWithTag("npcDie");
				foreach (GameObject npcDie in npcDies)
				{
					Object.Destroy(npcDie);
				}
				playerGo.SetActive(false);
				BloodGo.gameObject.SetActive(false);
				EndGame2();
			}
			// Bomb cooldown display. The fill is the remaining time divided by 2, so the sprite is
			// full at 2 s. For example, 1.5 s left gives a fill of 0.75. The value is clamped at
			// zero so the fill never goes negative.
			if (floatzhadan > 0f)
			{
				floatzhadan -= Time.deltaTime;
				zhadanSprite.GetComponent<UISprite>().fillAmount = floatzhadan / 2f;
				if (floatzhadan <= 0f)
				{
					floatzhadan = 0f;
				}
			}
			// Five skill flags share one 10-second timer, shown on the "bg2" fill of `skill[0]`.
			// For example, 4 s left gives a fill of 0.4. At zero, all five flags are cleared and
			// the timer is reset to 10 for the next use.
			if (BoolSkill2 || BoolSkill3 || BoolSkill4 || BoolSkill5 || BoolSkill6)
			{
				floatSkill -= Time.deltaTime;
				skill[0].transform.Find("bg2").GetComponent<UISprite>().fillAmount = floatSkill / 10f;
				if (floatSkill <= 0f)
				{
					BoolSkill2 = false;
					BoolSkill3 = false;
					BoolSkill4 = false;
					BoolSkill5 = false;
					BoolSkill6 = false;
					floatSkill = 10f;
				}
			}
		}
		// A 0.3-second delay that runs outside the `Ended` gate. When it expires, it resets itself
		// to 0.3, switches the hand to type Three, pauses the main block and starts the revive
		// countdown through `fuhuoBool`.
		if (fuhuoBool2)
		{
			fuhuoTime2 -= Time.deltaTime;
			if (fuhuoTime2 <= 0f)
			{
				fuhuoTime2 = 0.3f;
				fuhuoBool2 = false;
				Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.Three;
				Ended = true;
				fuhuoBool = true;
			}
		}
		// Revive countdown. While `fuhuoBool3` is set the countdown is frozen, and the `return`
		// also skips both end-of-game sections for that frame.
		if (fuhuoBool)
		{
			if (fuhuoBool3)
			{
				return;
			}
			Hand.GetComponent<TranscriptHand>().transform.Find("hand").gameObject.SetActive(true);
			Hand.GetComponent<TranscriptHand>().transform.Find("handSkele").gameObject.SetActive(false);
			fuhuoTime -= Time.deltaTime;
			// The label shows the remaining time truncated toward zero. For example, 4.7 s
			// displays as "4".
			ReviveWidget.transform.Find("daojishi").GetComponent<UILabel>().text = string.Empty + (int)fuhuoTime;
			// `Boolaudio2` makes this failure bookkeeping run only once per countdown. It saves
			// the Boolwujing best distance if it was beaten, drops the player from state one to
			// two, and clears the four `Tools` buff flags. It also zeroes "zhufu1"–"zhufu4", plays
			// clip 6, fills the failure labels and pays out coins.
			if (!Boolaudio2)
			{
				if (Tools.Getinstance().Boolwujing && Distance > UiDataStore.GetInstance().loadUiData("wujinmishu").finish)
				{
					UiDataStore.GetInstance().WriteUiDate("wujinmishu", csenum.finish, Distance);
				}
				BloodGo.gameObject.SetActive(false);
				if (playerGo.GetComponent<player>()._type == player.PlayerState.one)
				{
					playerGo.GetComponent<player>()._type = player.PlayerState.two;
				}
				Tools.Getinstance().mi2 = false;
				Tools.Getinstance().lianjin = false;
				Tools.Getinstance().attack2 = false;
				Tools.Getinstance().coin2 = false;
				UiDataStore.GetInstance().WriteUiDate("zhufu1", csenum.finish, 0);
				UiDataStore.GetInstance().WriteUiDate("zhufu2", csenum.finish, 0);
				UiDataStore.GetInstance().WriteUiDate("zhufu3", csenum.finish, 0);
				UiDataStore.GetInstance().WriteUiDate("zhufu4", csenum.finish, 0);
				if (Tools.Getinstance().BoolAudio)
				{
					CameraGo.GetComponent<AudioSource>().PlayOneShot(_instance.Audio[6]);
				}
				shibaiLabe.text = "上升" + Distance + "米";
				shibaiLabe2.text = CoinLabel.text;
				// The coin payout is the number shown in `CoinLabel`. When the "vip" record is not
				// 0, a truncated 10% bonus is added. For example, 57 coins pays 57 + 5 = 62.
				if (UiDataStore.GetInstance().loadUiData("vip").finish == 0)
				{
					UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish + int.Parse(CoinLabel.text));
				}
				else
				{
					UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish + int.Parse(CoinLabel.text) + (int)(int.Parse(CoinLabel.text) * 0.1f));
				}
				// The "meiri4" count grows by `IntCoin` only while its finish value is 0. The
				// "chengjiu6" count grows by `IntCoin` every time.
				if (UiDataStore.GetInstance().loadUiData("meiri4").finish == 0)
				{
					UiDataStore.GetInstance().WriteUiDate("meiri4", csenum.cishu, UiDataStore.GetInstance().loadUiData("meiri4").cishu + IntCoin);
				}
				UiDataStore.GetInstance().WriteUiDate("chengjiu6", csenum.cishu, UiDataStore.GetInstance().loadUiData("chengjiu6").cishu + IntCoin);
				Boolaudio2 = true;
			}
			// The countdown ends only while `ReviveGo` is still active. At that point the revive
			// window is hidden, the end screen is enabled, the hand switches to type Five and the
			// countdown stops.
			if (fuhuoTime <= 0f && ReviveGo.activeSelf)
			{
				Hand.GetComponent<TranscriptHand>().transform.Find("hand").gameObject.SetActive(true);
				Hand.GetComponent<TranscriptHand>().transform.Find("handSkele").gameObject.SetActive(false);
				ReviveGo.SetActive(false);
				UIEndGame.enabled = true;
				Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.Five;
				Ended = true;
				fuhuoTime = 0f;
				fuhuoBool = false;
			}
		}
		// Win handling. It runs while `endGameBool` is set, outside the `Ended` gate, so the win
		// card and the hand type are reapplied every frame. The `isOver` flag limits the record
		// writes to a single pass.
		if (endGameBool)
		{
			shengliGo.SetActive(true);
			if (!isOver)
			{
				BloodGo.gameObject.SetActive(false);
				if (Tools.Getinstance().Boolwujing && Distance > UiDataStore.GetInstance().loadUiData("wujinmishu").finish)
				{
					UiDataStore.GetInstance().WriteUiDate("wujinmishu", csenum.finish, Distance);
				}
				tishiSprtie.gameObject.SetActive(false);
				if (!Tools.Getinstance().Boolwujing && !Tools.Getinstance().Boolxunbao)
				{
					// Unlocking the next level. The loop scans down from 40 for the highest
					// "juqing" record whose finish value is 1, then stops at that first match. If
					// the current level is at least that number, "juqing" for the next level is
					// unlocked and "tongguan" is set to level + 1. For example, if the highest is
					// 5 and level 5 was played, "juqing6" and "tongguan" become 1 and 6. Replaying
					// level 3 writes nothing.
					for (int z = 40; z > 0; z--)
					{
						if (UiDataStore.GetInstance().loadUiData("juqing" + z).finish == 1)
						{
							if (Tools.Getinstance().IntLeve >= z)
							{
								// This inner loop only matches `i` to the current level from 1 to
								// 40. On level 40 it writes "juqing41".
								for (int i = 1; i < 41; i++)
								{
									if (Tools.Getinstance().IntLeve == i)
									{
										UiDataStore.GetInstance().WriteUiDate("juqing" + (i + 1), csenum.finish, 1);
										UiDataStore.GetInstance().WriteUiDate("tongguan", csenum.finish, i + 1);
									}
								}
							}
							break;
						}
					}
				}
				// The same teardown as the failure path: player state, the four `Tools` buff flags
				// and the four "zhufu" records. Clip 5 is played here instead of clip 6.
				if (playerGo.GetComponent<player>()._type == player.PlayerState.one)
				{
					playerGo.GetComponent<player>()._type = player.PlayerState.two;
				}
				Tools.Getinstance().mi2 = false;
				Tools.Getinstance().lianjin = false;
				Tools.Getinstance().attack2 = false;
				Tools.Getinstance().coin2 = false;
				UiDataStore.GetInstance().WriteUiDate("zhufu1", csenum.finish, 0);
				UiDataStore.GetInstance().WriteUiDate("zhufu2", csenum.finish, 0);
				UiDataStore.GetInstance().WriteUiDate("zhufu3", csenum.finish, 0);
				UiDataStore.GetInstance().WriteUiDate("zhufu4", csenum.finish, 0);
				if (Tools.Getinstance().BoolAudio)
				{
					CameraGo.GetComponent<AudioSource>().PlayOneShot(_instance.Audio[5]);
				}
				int threeStarHp = 2;
				// The remaining-HP threshold for three stars. Levels below 10 need 2, levels 10–19
				// need 3, levels 20–29 need 4 and levels 30–39 need 5. Level 40 and above keep the
				// initial value of 2.
				threeStarHp = ((Tools.Getinstance().IntLeve < 10) ? 2 : ((Tools.Getinstance().IntLeve < 20) ? 3 : ((Tools.Getinstance().IntLeve < 30) ? 4 : ((Tools.Getinstance().IntLeve < 40) ? 5 : threeStarHp))));
				// The HP is read by parsing `HpLabel`'s text. Meeting the threshold stores 3 stars
				// for this level and adds 3 to "chengjiu9". Otherwise it stores 1 star, swaps the
				// star and mark sprites, and adds 1. For example, on level 25 an HP of 3 is below
				// 4 and gives one star.
				if (int.Parse(HpLabel.text) >= threeStarHp)
				{
					UiDataStore.GetInstance().WriteUiDate("juqing" + Tools.Getinstance().IntLeve, csenum.cishu, 3);
					UiDataStore.GetInstance().WriteUiDate("chengjiu9", csenum.cishu, UiDataStore.GetInstance().loadUiData("chengjiu9").cishu + 3);
				}
				else
				{
					UiDataStore.GetInstance().WriteUiDate("juqing" + Tools.Getinstance().IntLeve, csenum.cishu, 1);
					shengliGo.transform.Find("xing1").GetComponent<UISprite>().spriteName = "1";
					shengliGo.transform.Find("xing2").GetComponent<UISprite>().spriteName = "1_1";
					shengliGo.transform.Find("xing3").GetComponent<UISprite>().spriteName = "1_1";
					shengliGo.transform.Find("dui").GetComponent<UISprite>().spriteName = "9";
					UiDataStore.GetInstance().WriteUiDate("chengjiu9", csenum.cishu, UiDataStore.GetInstance().loadUiData("chengjiu9").cishu + 1);
				}
				shengliLabe.text = string.Empty + threeStarHp;
				shengliLabe2.text = CoinLabel.text;
				// Unlike the failure paths, the coins are paid here without any "vip" bonus.
				UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish + int.Parse(CoinLabel.text));
				// "chengjiu11" and "chengjiu12" are overwritten with the current sums of the four
				// "shuxing" and four "jineng" finish values. They are not accumulated.
				UiDataStore.GetInstance().WriteUiDate("chengjiu11", csenum.cishu, UiDataStore.GetInstance().loadUiData("shuxing1").finish + UiDataStore.GetInstance().loadUiData("shuxing2").finish + UiDataStore.GetInstance().loadUiData("shuxing3").finish + UiDataStore.GetInstance().loadUiData("shuxing4").finish);
				UiDataStore.GetInstance().WriteUiDate("chengjiu12", csenum.cishu, UiDataStore.GetInstance().loadUiData("jineng1").finish + UiDataStore.GetInstance().loadUiData("jineng2").finish + UiDataStore.GetInstance().loadUiData("jineng3").finish + UiDataStore.GetInstance().loadUiData("jineng4").finish);
				// "meiri6" grows by `Distance` only while its finish value is 0, and "chengjiu7"
				// grows by `Distance` every time. "meiri7" gains 1 only when the player ends at
				// full health.
				if (UiDataStore.GetInstance().loadUiData("meiri6").finish == 0)
				{
					UiDataStore.GetInstance().WriteUiDate("meiri6", csenum.cishu, UiDataStore.GetInstance().loadUiData("meiri6").cishu + Distance);
				}
				UiDataStore.GetInstance().WriteUiDate("chengjiu7", csenum.cishu, UiDataStore.GetInstance().loadUiData("chengjiu7").cishu + Distance);
				if (UiDataStore.GetInstance().loadUiData("meiri7").finish == 0 && playerGo.GetComponent<player>().Health == playerGo.GetComponent<player>().MaxHealth)
				{
					UiDataStore.GetInstance().WriteUiDate("meiri7", csenum.cishu, UiDataStore.GetInstance().loadUiData("meiri7").cishu + 1);
				}
				if (UiDataStore.GetInstance().loadUiData("meiri4").finish == 0)
				{
					UiDataStore.GetInstance().WriteUiDate("meiri4", csenum.cishu, UiDataStore.GetInstance().loadUiData("meiri4").cishu + IntCoin);
				}
				UiDataStore.GetInstance().WriteUiDate("chengjiu6", csenum.cishu, UiDataStore.GetInstance().loadUiData("chengjiu6").cishu + IntCoin);
				isOver = true;
			}
			Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.Four;
			Ended = true;
		}
		// Everything below runs only for the no-revive failure path, which `endGameBool2` signals.
		if (!endGameBool2)
		{
			return;
		}
		// The delay keeps counting only while it is above -1. This keeps the timer from drifting
		// downward for as long as the flag stays set.
		if (endGameTime2 > -1f)
		{
			endGameTime2 -= Time.deltaTime;
		}
		// Once the delay reaches zero, the one-time failure bookkeeping runs, guarded by
		// `isOver1`. It matches the revive-timeout path, including the "vip" coin bonus.
		if (endGameTime2 <= 0f)
		{
			if (!isOver1)
			{
				if (Tools.Getinstance().Boolwujing && Distance > UiDataStore.GetInstance().loadUiData("wujinmishu").finish)
				{
					UiDataStore.GetInstance().WriteUiDate("wujinmishu", csenum.finish, Distance);
				}
				BloodGo.gameObject.SetActive(false);
				if (playerGo.GetComponent<player>()._type == player.PlayerState.one)
				{
					playerGo.GetComponent<player>()._type = player.PlayerState.two;
				}
				Tools.Getinstance().mi2 = false;
				Tools.Getinstance().lianjin = false;
				Tools.Getinstance().attack2 = false;
				Tools.Getinstance().coin2 = false;
				UiDataStore.GetInstance().WriteUiDate("zhufu1", csenum.finish, 0);
				UiDataStore.GetInstance().WriteUiDate("zhufu2", csenum.finish, 0);
				UiDataStore.GetInstance().WriteUiDate("zhufu3", csenum.finish, 0);
				UiDataStore.GetInstance().WriteUiDate("zhufu4", csenum.finish, 0);
				if (Tools.Getinstance().BoolAudio)
				{
					CameraGo.GetComponent<AudioSource>().PlayOneShot(_instance.Audio[6]);
				}
				shibaiLabe.text = "上升" + Distance + "米";
				shibaiLabe2.text = CoinLabel.text;
				if (UiDataStore.GetInstance().loadUiData("vip").finish == 0)
				{
					UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish + int.Parse(CoinLabel.text));
				}
				else
				{
					UiDataStore.GetInstance().WriteUiDate("jinbi", csenum.finish, UiDataStore.GetInstance().loadUiData("jinbi").finish + int.Parse(CoinLabel.text) + (int)(int.Parse(CoinLabel.text) * 0.1f));
				}
				if (UiDataStore.GetInstance().loadUiData("meiri4").finish == 0)
				{
					UiDataStore.GetInstance().WriteUiDate("meiri4", csenum.cishu, UiDataStore.GetInstance().loadUiData("meiri4").cishu + IntCoin);
				}
				UiDataStore.GetInstance().WriteUiDate("chengjiu6", csenum.cishu, UiDataStore.GetInstance().loadUiData("chengjiu6").cishu + IntCoin);
				isOver1 = true;
			}
			// These three lines sit outside the `isOver1` guard, so the end screen, the hand type
			// Five and `Ended` are reapplied on every frame after the delay.
			UIEndGame.enabled = true;
			Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.Five;
			Ended = true;
		}
	}
}
