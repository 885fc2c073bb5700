using UnityEngine;
using UnityEngine.SceneManagement;

public partial class TranscriptUIManager : MonoBehaviour {
 
	public void Shoulei(){
		// A grenade still going is taken away first: its events would act on the new one.
		if(shouleigo != null){
			Destroy(shouleigo);
		}
		GameObject[] npcs = GameObject.FindGameObjectsWithTag("GameController");
		foreach(GameObject g in npcs){
			if(g != null){
				shouleigo  = (GameObject)Instantiate (shoulei, new Vector3(g.transform.position.x , g.transform.position.y, -6), Quaternion.identity);
				break;
			}
		}
		if(shouleigo  == null){
			shouleigo  = (GameObject)Instantiate (shoulei, new Vector3(0 , 0, -6), Quaternion.identity);
		}
		shouleigo .GetComponent<SkeletonAnimation>().state.Complete += shouleiEvent;
	}

	private void shouleiEvent(Spine.AnimationState state,int track,int loopCount){
		if(shouleigo != null && shouleigo.GetComponent<SkeletonAnimation>().AnimationName == "animation"){
			GameObject[] players = GameObject.FindGameObjectsWithTag("GameController");
			foreach(GameObject g in players){
				if(g != null){
					shouleigo.transform.position = new Vector3(g.transform.position.x , g.transform.position.y, -6);
					break;
				}
			}
			foreach(GameObject g in players){
				if(Mathf.Abs(g.transform.position.x - shouleigo.transform.position.x) < 4){
					if(Mathf.Abs(g.transform.position.y - shouleigo.transform.position.y) < 2){
						g.GetComponent<ByDamage>().byDamage(Tools.Getinstance().zhadan[UiDataStore.GetInstance().loadUiData("jineng4").finish]+1);
					}
				}
			}
			if(loopCount >= 3){
				Destroy(shouleigo);
			}
		}else if(shouleigo2 != null && shouleigo2.GetComponent<SkeletonAnimation>().AnimationName == "animation"){
			GameObject[] players = GameObject.FindGameObjectsWithTag("GameController");
			foreach(GameObject g in players){
				if(g != null){
					shouleigo2.transform.position = new Vector3(g.transform.position.x , g.transform.position.y, -6);
					break;
				}
			}
			foreach(GameObject g in players){
				if(Mathf.Abs(g.transform.position.x - shouleigo2.transform.position.x) < 2){
					if(Mathf.Abs(g.transform.position.y - shouleigo2.transform.position.y) < 2){
						g.GetComponent<ByDamage>().byDamage(Tools.Getinstance().zhadan[UiDataStore.GetInstance().loadUiData("jineng4").finish]+1);
					}
				}
			}
			if(loopCount >= 3){
				Destroy(shouleigo2);
			}
		}
	}

	public void PlayerHp(int hp){
		if(hp > 0){
			HpLabel.text = "" + hp; 
		}else{
			HpLabel.text = "" + 0; 
		}
	}

	public void Teshuguan(int progress){
		if(Tools.Getinstance().IntLeve == 5){
			tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭10只怪物即可快速通关！\n\n" + progress + "/10";
		}
		if(Tools.Getinstance().IntLeve == 7){
			tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭8只怪物即可快速通关！\n\n" + progress + "/8";
		}
		if(Tools.Getinstance().IntLeve == 8){
			tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭5只怪物即可快速通关！\n\n" + progress + "/5";
		}
		if(Tools.Getinstance().IntLeve == 11){
			tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭15只怪物即可快速通关！\n\n" + progress + "/15";
		}
		if(Tools.Getinstance().IntLeve == 16){
			tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭4只怪物即可快速通关！\n\n" + progress + "/4";
		}
		if(Tools.Getinstance().IntLeve == 19){
			tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭30只怪物即可快速通关！\n\n" + progress + "/30";
		}
		if(Tools.Getinstance().IntLeve == 23){
			tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭30只怪物即可快速通关！\n\n" + progress + "/30";
		}
		if(Tools.Getinstance().IntLeve == 24){
			tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭3只怪物即可快速通关！\n\n" + progress + "/3";
		}
		if(Tools.Getinstance().IntLeve == 28){
			tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭30只怪物即可快速通关！\n\n" + progress + "/30";
		}
		if(Tools.Getinstance().IntLeve == 32){
			tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭4只怪物即可快速通关！\n\n" + progress + "/4";
		}
		if(Tools.Getinstance().IntLeve == 38){
			tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭5只怪物即可快速通关！\n\n" + progress + "/5";
		}
		if(Tools.Getinstance().IntLeve == 40){
			tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "消灭BOSS！\n\n" + progress + "/1";
		}
		if(Tools.Getinstance().IntLeve == 14){
			tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "120秒内通关！\n\n" + progress + "/120";
		}
		if(Tools.Getinstance().IntLeve == 21){
			tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "120秒内通关！\n\n" + progress + "/120";
		}
		if(Tools.Getinstance().IntLeve == 26){
			tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "150秒内通关！\n\n" + progress + "/150";
		}
		if(Tools.Getinstance().IntLeve == 36){
			tishiSprtie.transform.Find("Label").GetComponent<UILabel>().text = "150秒内通关！\n\n" + progress + "/150";
		}
	}

	public void Buy(){
		switch(_buytype){
		case buytype.Revive:
			Buy2("购买成功！");
			ReviveButton();
			break;
		case buytype.zuanshi:
			Buy2("购买成功！");
			UiDataStore.GetInstance().WriteUiDate("zuanshi",csenum.finish,UiDataStore.GetInstance().loadUiData("zuanshi").finish + 450);
			break;
		case buytype.quanbulingqu:
			Buy2("购买成功！");
			UiDataStore.GetInstance().WriteUiDate("jinbi",csenum.finish,UiDataStore.GetInstance().loadUiData("jinbi").finish + 100000);
			kaipaiGo.gameObject.SetActive(false);
			CoinLabel.text = "" + (int.Parse(CoinLabel.text) + Intkapai[0] + Intkapai[1] + Intkapai[2] + Intkapai[3] + Intkapai[4]);
			Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.Four;
			EndGame();
			break;
		}
	}

	public void Buy2(string str){
		tishi.gameObject.SetActive(true);
		tishi.gameObject.transform.Find("Label").GetComponent<UILabel>().text = str;
		this.Invoke("Tishi",1);
	}

	public void Buy3(){
		if(_buytype == buytype.quanbulingqu){
			Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.seven;
			Ended = true;
		}
		else if(_buytype == buytype.Revive){
			Ended = true;
			BuyButton(1);
		}
		tishi.gameObject.SetActive(true);
		tishi.gameObject.transform.Find("Label").GetComponent<UILabel>().text = "购买失败！";
		this.Invoke("Tishi",1);
	}

	void Tishi(){
		tishi.gameObject.SetActive(false);
	}


	void Tweenkapai(){
		shengliGo.SetActive(false);
		Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.seven;
		kaipaiGo.gameObject.SetActive(true);
	}

	void ResetReferences(){
		JumpBool = true;
		playerGo = null;
		for(int i = 0;i < Audio.Length;i++){
			Audio[i] = null;
		}
		Map = null;
		Godie = null;
		for(int i = 0;i < SpritenpcDie.Length;i++){
			SpritenpcDie[i] = null;
		}
		for(int i = 0;i < SpritenpcDie2.Length;i++){
			SpritenpcDie2[i] = null;
		}
		for(int i = 0;i < RageGos.Length;i++){
			RageGos[i] = null;
		}
		npcAttackTx1 = null;
		npcAttackTx2 = null;
		npcAttackTx3 = null;
		npc16AttackTx4 = null;
		npc25AttackTx5 = null;
		npc38AttackTx6 = null;
		AttackTx7 = null;
		npc7zidan = null;
		npc5zidan = null;
		npc12zidan = null;
		npc14zidan = null;
		npc20zidan = null;
		npc35zidan = null;
		npc39zidan = null;
		npc19zidan = null;
		npc34zidan = null;
		npc36zidan = null;
		npc27zidan = null;
		npc16zidan = null;
		npc25zidan = null;
		npc38zidan = null;
		npc10zidan = null;
		Npc30Go = null;
		shoulei = null;
		skillGo = null;
		zantingGo = null;
		shengliGo = null;
		shibaiGo = null;
		ReviveGo = null;
		buyGo = null;
		kaipaiGo = null;
		for(int i = 0;i < skill.Length;i++){
			skill[i] = null;
		}
		for(int i = 0;i < skill.Length;i++){
			skill[i] = null;
		}
		for(int i = 0;i < zanting.Length;i++){
			zanting[i] = null;
		}
		for(int i = 0;i < shengli.Length;i++){
			shengli[i] = null;
		}
		for(int i = 0;i < shibai.Length;i++){
			shibai[i] = null;
		}
		for(int i = 0;i < ReviveSprites.Length;i++){
			ReviveSprites[i] = null;
		}
		for(int i = 0;i < buy.Length;i++){
			buy[i] = null;
		}
		for(int i = 0;i < kaipai.Length;i++){
			kaipai[i] = null;
		}
		for(int i = 0;i < kaipai2.Length;i++){
			kaipai2[i] = null;
		}
		Hand = null;
		UIEndGame = null;
		ReviveWidget = null;
		npcDieCoin = null;
		npcDiezhandan = null;
		NpcDieHp = null;
		miLabel2 = null;
		miLabel3 = null;
		CoinLabel = null;
		HpLabel = null;
		nuqiSlider = null;
		nuqiSlider2 = null;
		zhadanSprite = null;
		for(int i = 0;i < nuqiSprite.Length;i++){
			nuqiSprite[i] = null;
		}
		BloodGo = null;
		shengliLabe = null;
		shengliLabe2 = null;
		shibaiLabe = null;
		shibaiLabe2 = null;
		tishiSprtie = null;
		zhadanLabel = null;
		DialogPanel = null;
		tishi = null;
		NpcIntroSprite = null;
		Destroy(player._instance.gameObject);
		Destroy(_instance.gameObject);
	}
	

	#region 回调函数
	public void click1(){
		SceneManager.LoadScene(1);
		Tools.Getinstance().mi2 = false;
		Tools.Getinstance().lianjin = false;
		Tools.Getinstance().attack2 = false;
		Tools.Getinstance().coin2 = false;
		UiDataStore.GetInstance().WriteUiDate("zhufu1",csenum.finish,0);
		UiDataStore.GetInstance().WriteUiDate("zhufu2",csenum.finish,0);
		UiDataStore.GetInstance().WriteUiDate("zhufu3",csenum.finish,0);
		UiDataStore.GetInstance().WriteUiDate("zhufu4",csenum.finish,0);
		ResetReferences();
		Resources.UnloadUnusedAssets();  
	}
	public void click2(){
		Hand.GetComponent<TranscriptHand> ().type = TranscriptHand.HandType.one;
		Ended = false;
		BoolStop = true;
	}
	public void click3(){
		Tools.Getinstance().Boolxunbao = false;
		Tools.Getinstance().Boolwujing = false;
		StartCoroutine(LoadSceness());
		Ended = true;
		GameObject.Find("UI Root/Camera").SetActive(false);
		Goload.SetActive(true);
		Tools.Getinstance().mi2 = false;
		Tools.Getinstance().lianjin = false;
		Tools.Getinstance().attack2 = false;
		Tools.Getinstance().coin2 = false;
		UiDataStore.GetInstance().WriteUiDate("zhufu1",csenum.finish,0);
		UiDataStore.GetInstance().WriteUiDate("zhufu2",csenum.finish,0);
		UiDataStore.GetInstance().WriteUiDate("zhufu3",csenum.finish,0);
		UiDataStore.GetInstance().WriteUiDate("zhufu4",csenum.finish,0);
		Resources.UnloadUnusedAssets();  
	}
	public void click4(){
		Hand.GetComponent<TranscriptHand> ().type = TranscriptHand.HandType.one;
		playerGo.GetComponent<player> ()._type = player.PlayerState.three;
		ReviveGo.SetActive(false);
		playerGo.GetComponent<player> ().Health = playerGo.GetComponent<player> ().MaxHealth;
		PlayerHp(playerGo.GetComponent<player> ().Health);
		Ended = false;
		BoolStop = true;
		fuhuoBool = false;
		fuhuoTime = 15;
	}
	public void click5(){
		Tools.Getinstance().Boolxunbao = false;
		Tools.Getinstance().Boolwujing = false;
		StartCoroutine(LoadSceness());
		Ended = true;
		GameObject.Find("UI Root/Camera").SetActive(false);
		Goload.SetActive(true);
		Ended = false;
		BoolStop = true;
		Resources.UnloadUnusedAssets();  
	}
	public void click6(){
		SceneManager.LoadScene(1);
		Ended = false;
		BoolStop = true;
		ResetReferences();
		Resources.UnloadUnusedAssets();  
	}
	public void click7(){
		Tools.Getinstance().Boolxunbao = false;
		Tools.Getinstance().Boolwujing = false;
		StartCoroutine(LoadSceness());
		Ended = true;
		GameObject.Find("UI Root/Camera").SetActive(false);
		Goload.SetActive(true);
		Ended = false;
		BoolStop = true;
		Resources.UnloadUnusedAssets();  
	}
	public void click8(){
		Tools.Getinstance().Boolxunbao = false;
		Tools.Getinstance().Boolwujing = false;
		StartCoroutine(LoadSceness());
		Ended = true;
		GameObject.Find("UI Root/Camera").SetActive(false);
		Goload.SetActive(true);
		Ended = false;
		BoolStop = true;
		Resources.UnloadUnusedAssets();  
	}
	public void click9(){
		SceneManager.LoadScene(1);
		Ended = true;
		BoolStop = true;
		Resources.UnloadUnusedAssets();  
	}
	public void click10(){
		Tools.Getinstance().Boolxunbao = false;
		Tools.Getinstance().Boolwujing = false;
		StartCoroutine(LoadSceness());
		Ended = true;
		GameObject.Find("UI Root/Camera").SetActive(false);
		Goload.SetActive(true);
		Ended = false;
		BoolStop = true;
		Resources.UnloadUnusedAssets();  
	}


	public void click11(){
		if (UiDataStore.GetInstance ().loadUiData ("player").finish == 1) {
			if (floatzhadan <= 0) {
				floatzhadan = 2f;
			} else {
				Hand.GetComponent<TranscriptHand> ().IntOne = 0;
				return;
			}
			if (UiDataStore.GetInstance ().loadUiData ("daoju1").finish <= 0) {
				Hand.GetComponent<TranscriptHand> ().type = TranscriptHand.HandType.Buy;
				_buytype = buytype.zhadan;
				buyGo.transform.Find ("Panel/Sprite").GetComponent<UISprite> ().spriteName = "libao2";
				buyGo.transform.Find ("Panel/Sprite/Label").GetComponent<UILabel> ().text = 15 + "";
				buyGo.transform.Find ("Panel/Label").GetComponent<UILabel> ().text = "是否花费100钻石购买15个炸弹？";
				_instance.buyGo.SetActive (true);
				Ended = true;
			} else {
				UiDataStore.GetInstance ().WriteUiDate ("chengjiu5", csenum.cishu, UiDataStore.GetInstance ().loadUiData ("chengjiu5").cishu + 1);
				if (UiDataStore.GetInstance ().loadUiData ("meiri2").finish == 0) {
					UiDataStore.GetInstance ().WriteUiDate ("meiri2", csenum.cishu, UiDataStore.GetInstance ().loadUiData ("meiri2").cishu + 1);
				}
				Shoulei ();
				playerGo.GetComponent<player> ().Renshoulei ();
				UiDataStore.GetInstance ().WriteUiDate ("daoju1", csenum.finish, UiDataStore.GetInstance ().loadUiData ("daoju1").finish - 1);
				zhadanLabel.text = "" + UiDataStore.GetInstance ().loadUiData ("daoju1").finish;
			}
		} else {
				if (UiDataStore.GetInstance ().loadUiData ("player").finish == 2 && !BoolSkill2) {
					playerGo.transform.Find ("skill").gameObject.SetActive (true);
					playerGo.transform.Find ("skill").GetComponent<SkeletonAnimation> ().skeletonDataAsset = playerSkeleSkill;
					playerGo.transform.Find ("skill").GetComponent<SkeletonAnimation> ().Reset ();
					playerGo.transform.Find ("skill").GetComponent<SkeletonAnimation> ().AnimationName = "animation";
					playerGo.transform.Find ("skill").GetComponent<SkeletonAnimation> ().loop = true;
					playerGo.transform.Find ("skill").GetComponent<SkeletonAnimation> ().state.Complete += npcSkillEvent;
					BoolSkill2 = true;
				}
				if (UiDataStore.GetInstance ().loadUiData ("player").finish == 3 && !BoolSkill3) {
					if (Tools.Getinstance ().BoolAudio) {
						CameraGo.GetComponent<AudioSource> ().PlayOneShot (_instance.Audio [4]);
					}
					playerGo.GetComponent<player> ()._type = player.PlayerState.Rising;
					playerGo.transform.Find ("skill").gameObject.SetActive (true);
					playerGo.transform.Find ("skill").GetComponent<SkeletonAnimation> ().skeletonDataAsset = playerSkeleSkill;
					playerGo.transform.Find ("skill").GetComponent<SkeletonAnimation> ().Reset ();
					playerGo.transform.Find ("skill").GetComponent<SkeletonAnimation> ().loop = true;
					playerGo.transform.Find ("skill").GetComponent<SkeletonAnimation> ().AnimationName = "animation";
					playerGo.transform.Find ("skill").GetComponent<SkeletonAnimation> ().state.Complete += npcSkillEvent;
					BoolSkill3 = true;
				}
				if (UiDataStore.GetInstance ().loadUiData ("player").finish == 4 && !BoolSkill4) {
					Instantiate (skill4Go, new Vector3 (0f, 5f, -6), Quaternion.identity);
					BoolSkill4 = true;
				}
				if (UiDataStore.GetInstance ().loadUiData ("player").finish == 5 && !BoolSkill5) {
					GameObject[] players = GameObject.FindGameObjectsWithTag ("GameController");
					foreach (GameObject g in players) {
						if (g != null && g.GetComponent<MeshRenderer> () != null) {
							g.GetComponent<MeshRenderer> ().enabled = false;
							NGUITools.AddChild (g, skill5Go);
						}
					}
					BoolSkill5 = true;
				}
				if (UiDataStore.GetInstance ().loadUiData ("player").finish == 6 && !BoolSkill6) {
					playerGo.GetComponent<player> ()._type = player.PlayerState.seven;
					playerGo.transform.Find ("skill").gameObject.SetActive (true);
					playerGo.transform.Find ("skill").GetComponent<SkeletonAnimation> ().skeletonDataAsset = playerSkeleSkill;
					playerGo.transform.Find ("skill").GetComponent<SkeletonAnimation> ().Reset ();
					playerGo.transform.Find ("skill").GetComponent<SkeletonAnimation> ().AnimationName = "animation";
					playerGo.transform.Find ("skill").GetComponent<SkeletonAnimation> ().loop = true;
					playerGo.transform.Find ("skill").GetComponent<SkeletonAnimation> ().state.Complete += npcSkillEvent;
					BoolSkill6 = true;
				}
		}
		Hand.GetComponent<TranscriptHand> ().IntOne = 0;
	}

	public void click12(){
		if (floatzhadan <= 0) {
			floatzhadan = 2f;
		}else{
			Hand.GetComponent<TranscriptHand>().IntOne = 0;
			return;
		}
		if(UiDataStore.GetInstance().loadUiData("daoju1").finish <= 0){
			Hand.GetComponent<TranscriptHand> ().type = TranscriptHand.HandType.Buy;
			_buytype = buytype.zhadan;
			buyGo.transform.Find("Panel/Sprite").GetComponent<UISprite> ().spriteName = "libao2";
			buyGo.transform.Find ("Panel/Sprite/Label").GetComponent<UILabel> ().text = 15 + "";
			buyGo.transform.Find ("Panel/Label").GetComponent<UILabel> ().text = "是否花费100钻石购买15个炸弹？";
			buyGo.SetActive(true);
			Ended = true;
		}else{
			UiDataStore.GetInstance().WriteUiDate("chengjiu5",csenum.cishu,UiDataStore.GetInstance().loadUiData("chengjiu5").cishu + 1);
			if(UiDataStore.GetInstance().loadUiData("meiri2").finish == 0){
				UiDataStore.GetInstance().WriteUiDate("meiri2",csenum.cishu,UiDataStore.GetInstance().loadUiData("meiri2").cishu + 1);
			}
			Shoulei();
			Hand.GetComponent<TranscriptHand>().IntOne = 0;
			playerGo.GetComponent<player>().Renshoulei();
			UiDataStore.GetInstance().WriteUiDate("daoju1",csenum.finish,UiDataStore.GetInstance().loadUiData("daoju1").finish - 1);
			zhadanLabel.text = "" + UiDataStore.GetInstance().loadUiData("daoju1").finish;
			
		}
	}

	public void click13(){
		switch(_buytype){
		case buytype.Revive:
			#if UNITY_ANDROID
				AndroidJavaClass xxx=new AndroidJavaClass("com.unity3d.player.UnityPlayer");
				AndroidJavaObject active=xxx.GetStatic<AndroidJavaObject>("currentActivity");
				active.Call("pay","13");
			#endif
			quan.gameObject.SetActive(true);
			Ended = true;
			Hand.GetComponent<TranscriptHand> ().end = true;
			Hand.GetComponent<TranscriptHand> ().type = TranscriptHand.HandType.one;
			Ended = false;
			BoolStop = true;
			break;
		case buytype.zhadan:
			if(UiDataStore.GetInstance().loadUiData("zuanshi").finish >= 100){
				UiDataStore.GetInstance().WriteUiDate("zuanshi",csenum.finish,UiDataStore.GetInstance().loadUiData("zuanshi").finish - 100);
				UiDataStore.GetInstance().WriteUiDate("daoju1",csenum.finish,UiDataStore.GetInstance().loadUiData("daoju1").finish + 15);
				Buy2("购买成功！");
				zhadanLabel.text = "" + UiDataStore.GetInstance().loadUiData("daoju1").finish;
				Hand.GetComponent<TranscriptHand> ().type = TranscriptHand.HandType.one;
				Ended = false;

			}else{
				Hand.GetComponent<TranscriptHand>().type = TranscriptHand.HandType.Buy;
				_buytype = buytype.zuanshi;
				buyGo.transform.Find("Panel/Sprite").GetComponent<UISprite> ().spriteName = "libao11";
				buyGo.transform.Find ("Panel/Sprite/Label").GetComponent<UILabel> ().text = 450 + "";
				buyGo.transform.Find ("Panel/Label").GetComponent<UILabel> ().text = "钻石不足!\n\n是否花费20"+UiDataStore.GetInstance().VirtualCurrency +"购买大包钻石？";
				buyGo.SetActive(true);
			}
			BoolStop = true;
			break;
		case buytype.zuanshi:
			#if UNITY_ANDROID
				AndroidJavaClass xxx2=new AndroidJavaClass("com.unity3d.player.UnityPlayer");
				AndroidJavaObject active2=xxx2.GetStatic<AndroidJavaObject>("currentActivity");
				active2.Call("pay","10");
			#endif
			quan.gameObject.SetActive(true);
			Ended = true;
			Hand.GetComponent<TranscriptHand> ().end = true;
			Hand.GetComponent<TranscriptHand> ().type = TranscriptHand.HandType.one;
			Ended = false;
			BoolStop = true;
			break;
		case buytype.quanbulingqu:
			#if UNITY_ANDROID
				AndroidJavaClass xxx3=new AndroidJavaClass("com.unity3d.player.UnityPlayer");
				AndroidJavaObject active3=xxx3.GetStatic<AndroidJavaObject>("currentActivity");
				active3.Call("pay","14");
			#endif
			quan.gameObject.SetActive(true);
			Ended = true;
			Hand.GetComponent<TranscriptHand> ().end = true;
			Ended = true;
			BoolStop = true;
			break;
		}
	}
	
	public void click14(){
		switch(_buytype){
		case buytype.Revive:
			Hand.GetComponent<TranscriptHand> ().type = TranscriptHand.HandType.Three;
			BoolStop = true;
			break;
		case buytype.zuanshi:
			Hand.GetComponent<TranscriptHand> ().type = TranscriptHand.HandType.one;
			BoolStop = true;
			Ended = false;
			break;
		case buytype.zhadan:
			Hand.GetComponent<TranscriptHand> ().type = TranscriptHand.HandType.one;
			BoolStop = true;
			Ended = false;
			break;
		case buytype.quanbulingqu:
			Hand.GetComponent<TranscriptHand> ().type = TranscriptHand.HandType.seven;
			BoolStop = true;
			Ended = true;
			break;
		}
	}

	public void click15(){
		Boolqueding = true;
	}
	public void click16(){
		Intkapai[0] = Random.Range(100,1001);
		Intkapai[1] = Random.Range(1000,30000);
		Intkapai[2] = Random.Range(1000,30000);
		Intkapai[3] = Random.Range(1000,30000);
		Intkapai[4] = 100000-Intkapai[1]-Intkapai[2]-Intkapai[3];
		kaipaiGo.transform.Find("ka1/kapai1").GetComponent<SkeletonAnimation>().AnimationName = "animation";
		kaipaiGo.transform.Find("ka1/kapai1").GetComponent<SkeletonAnimation>().state.Complete += kapaiEvent;
	}
	public void click17(){
		Intkapai[0] = Random.Range(100,1001);
		Intkapai[1] = Random.Range(1000,30000);
		Intkapai[2] = Random.Range(1000,30000);
		Intkapai[3] = Random.Range(1000,30000);
		Intkapai[4] = 100000-Intkapai[1]-Intkapai[2]-Intkapai[3];
		kaipaiGo.transform.Find("ka2/kapai2").GetComponent<SkeletonAnimation>().AnimationName = "animation";
		kaipaiGo.transform.Find("ka2/kapai2").GetComponent<SkeletonAnimation>().state.Complete += kapaiEvent;
	}
	public void click18(){
		Intkapai[0] = Random.Range(100,1001);
		Intkapai[1] = Random.Range(1000,30000);
		Intkapai[2] = Random.Range(1000,30000);
		Intkapai[3] = Random.Range(1000,30000);
		Intkapai[4] = 100000-Intkapai[1]-Intkapai[2]-Intkapai[3];
		kaipaiGo.transform.Find("ka3/kapai3").GetComponent<SkeletonAnimation>().AnimationName = "animation";
		kaipaiGo.transform.Find("ka3/kapai3").GetComponent<SkeletonAnimation>().state.Complete += kapaiEvent;
	}
	#endregion
}
