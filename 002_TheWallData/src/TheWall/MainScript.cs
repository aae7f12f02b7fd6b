using System.IO;
using Framework.Core;
using Framework.LogicManagement;
using ProtoBuf;
using SolvaRexData;
using TheWall.Notifications;
using TheWallData.Logic;
using UnityEngine;

namespace TheWall
{
	/// <summary>
	/// The start script: loads the game data, creates the game logic and keeps it going each frame.
	/// </summary>
	public class MainScript : MonoBehaviour
	{
		public static MainScript Instance { get; private set; }

		public bool allManagerAreLoaded;

		void Awake ()
		{
			Instance = this;
		}

		/// <summary>
		/// The game data is Resources/GameData: GameData records written one after another by
		/// ProtobufSerializer, each with its length in front.
		/// </summary>
		void Start ()
		{
			var gameData = (TextAsset)Resources.Load ("GameData", typeof(TextAsset));
			int records = 0;
			using (var stream = new MemoryStream (gameData.bytes))
			{
				foreach (GameData data in new ProtobufSerializer ().DeserializeItems<GameData> (stream, PrefixStyle.Base128, 1))
				{
					GameDataBroker.Instance.AddData (data);
					records++;
				}
			}
			GameLogicProvider.Instance.CreateLogics ();
			GameLogicProvider.Instance.OnDataUpdated ();
			allManagerAreLoaded = true;
			Log.Trace ("MainScript: " + records + " game-data records loaded, all managers loaded");
		}

		void Update ()
		{
			GameLogicProvider.Instance.Update (Time.deltaTime);
			Player.Instance.model.data.totalPlayTime += Time.deltaTime;
			NotificationHandler.Instance.RetrieveNotifications ();
		}

		void OnApplicationQuit ()
		{
			GameLogicProvider.Instance.SaveAll ();
		}
	}
}
