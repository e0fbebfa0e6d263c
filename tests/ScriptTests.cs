/*
 * Tests the four weapon boxes, Sliderkiller and TimeOut by driving them through the stub engine's
 * SendMessage, after setting the scripts' public fields as the scene would. PickUp expects a box
 * to survive an Enemy collider and be destroyed by a Player one. Afterwards only the weapon at the
 * given index should be active. Load builds a TimeOut, runs Awake and then onStart, and sends one
 * Update for each frame time it is given. PlayerPrefs is a static dictionary, so each Load sees
 * the Save_save value left by earlier loads.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
	static void PickUp<T>(int shown) where T : MonoBehaviour, new()
	{
		GameObject box = new GameObject();
		// dynamic lets the same field names be set on any of the four box types.
		dynamic script = box.AddComponent<T>();
		GameObject[] weapons = { script.pistol = new GameObject(), script.kala6 = new GameObject(), script.mp4m = new GameObject(), script.pulemet = new GameObject() };
		Collider other = new GameObject { tag = "Enemy" }.AddComponent<Collider>();
		box.SendMessage("OnTriggerEnter", other);
		Assert.True(box);
		other.gameObject.tag = "Player";
		box.SendMessage("OnTriggerEnter", other);
		Assert.False(box);
		for (int i = 0; i < 4; i++)
			Assert.Equal(i == shown, weapons[i].active);
	}

	[Fact]
	public void WeaponsBoxesShowTheirWeapon()
	{
		PickUp<WeaponsBox>(0);
		PickUp<WeaponsBox1>(1);
		PickUp<WeaponsBox2>(2);
		PickUp<WeaponsBox3>(3);
	}

	[Fact]
	public void SliderkillerShowsTheButtonAt120()
	{
		Sliderkiller killer = new GameObject().AddComponent<Sliderkiller>();
		killer.slider = killer.gameObject.AddComponent<UnityEngine.UI.Slider>();
		killer.button = new GameObject { active = false };
		// Two steps of 60 add up to the 120 named in the test.
		Time.deltaTime = 60;
		killer.gameObject.SendMessage("FixedUpdate");
		Assert.True(killer.slider.value == 60 && !killer.button.active);
		killer.gameObject.SendMessage("FixedUpdate");
		Assert.True(killer.button.active && killer.timer == 0);
	}

	static TimeOut Load(params float[] frames)
	{
		TimeOut timeOut = new GameObject().AddComponent<TimeOut>();
		timeOut.NetlOD = new GameObject();
		timeOut.Panel = new GameObject { active = false };
		timeOut.Women = new GameObject { active = false };
		timeOut.gameObject.SendMessage("Awake");
		timeOut.onStart();
		foreach (float deltaTime in frames)
		{
			Time.deltaTime = deltaTime;
			timeOut.gameObject.SendMessage("Update");
		}
		return timeOut;
	}

	[Fact]
	public void TimeOutEndsTheIntroOnTheFirstRunOnly()
	{
		TimeOut loading = Load(4);
		Assert.True(loading.NetlOD.active && !loading.Panel.active);
		// Frame times of 4 and 76 make 80 seconds in all.
		TimeOut intro = Load(4, 76);
		Assert.True(!intro.NetlOD.active && intro.Panel.active && intro.Women.active);
		Assert.False(Load(4, 76, 1).Women.active);
		Assert.Equal(1, PlayerPrefs.GetInt("Save_save", 0));
		Assert.False(Load(0).Women.active);
	}
}
