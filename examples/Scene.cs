/*
 * Runs the four weapon boxes, Sliderkiller and TimeOut on the stub engine and prints their state.
 * It builds the objects, fills the scripts' public fields and calls their message methods through
 * SendMessage. Each box is hit by an Enemy collider and then by a Player one. TimeOut is loaded
 * twice, and both loads share the same PlayerPrefs.
 */
#:project ../src/Assembly-CSharp.csproj
#:property Nullable=disable
#:property PublishAot=false
using System;
using UnityEngine;

void Box<T>() where T : MonoBehaviour, new()
{
	T box = new GameObject().AddComponent<T>();
	string[] weapons = { "pistol", "kala6", "mp4m", "pulemet" };
	foreach (string weapon in weapons)
		typeof(T).GetField(weapon).SetValue(box, new GameObject());
	Collider other = new GameObject().AddComponent<Collider>();
	foreach (string tag in new[] { "Enemy", "Player" })
	{
		other.gameObject.tag = tag;
		box.gameObject.SendMessage("OnTriggerEnter", other);
		// The cast to bool is false once the box's object has been destroyed.
		Console.WriteLine($"{typeof(T)}, {tag}: box {(bool)box.gameObject}, shown {string.Join(",", Array.FindAll(weapons, weapon => ((GameObject)typeof(T).GetField(weapon).GetValue(box)).active))}");
	}
}
Box<WeaponsBox>();
Box<WeaponsBox1>();
Box<WeaponsBox2>();
Box<WeaponsBox3>();

Sliderkiller killer = new GameObject().AddComponent<Sliderkiller>();
killer.slider = killer.gameObject.AddComponent<UnityEngine.UI.Slider>();
killer.button = new GameObject { active = false };
Time.deltaTime = 0.02f;
// The loop stops only when the button turns active; nothing else bounds it.
for (int step = 1; !killer.button.active; step++)
{
	killer.gameObject.SendMessage("FixedUpdate");
	if (step % 2000 == 0 || killer.button.active)
		Console.WriteLine($"Sliderkiller step {step}: slider {killer.slider.value}, button {killer.button.active}, timer {killer.timer}");
}

for (int load = 1; load <= 2; load++)
{
	TimeOut timeOut = new GameObject().AddComponent<TimeOut>();
	timeOut.NetlOD = new GameObject();
	timeOut.Panel = new GameObject { active = false };
	timeOut.Women = new GameObject();
	timeOut.gameObject.SendMessage("Awake");
	timeOut.onStart();
	string shown = "";
	// Time.deltaTime keeps the 0.02 set above, so 4100 frames come to 82 seconds of game time.
	for (int frame = 1; frame <= 4100; frame++)
	{
		timeOut.gameObject.SendMessage("Update");
		string now = $"NetlOD {timeOut.NetlOD.active}, Panel {timeOut.Panel.active}, Women {timeOut.Women.active}, Save_save {PlayerPrefs.GetInt("Save_save", 0)}";
		if (now != shown)
			Console.WriteLine($"TimeOut load {load} frame {frame}: {shown = now}");
	}
}
