/*
 * Stores and restores SaveGameController.currentData with BinaryFormatter. The data goes either to
 * a file under persistentDataPath or, as a Base64 string, to PlayerPrefs, depending on
 * SaveGameController.saveAsFile. Each method returns its own pair of codes: Save gives 1 or 2,
 * Load gives 3 or 4, and Delete gives 5 or 6. This lets callers such as SaveGameController tell
 * the results apart.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;

public static class SaveGame{
	
	/// <summary>
	/// Built once during static initialisation from Unity's per-user persistent data folder.
	/// </summary>
	private static string filePath = Application.persistentDataPath + "/savedGame1.rsm";
	
	/// <summary>
	/// Returns 2 without writing anything when currentData is null.
	/// </summary>
	public static int Save(){

		int successVal = 0; // = 1 if all ok, = 2 if error
		
		if(SaveGameController.currentData != null){

			if(SaveGameController.saveAsFile){
				// Save as file (for WP compliance)
				SaveGameController.currentData.lastSave = System.DateTime.Now;
				BinaryFormatter binary = new BinaryFormatter();
				FileStream file = File.Create(filePath);
				try{
					binary.Serialize(file, SaveGameController.currentData);
				}
				finally{
					// The finally block closes the file even if Serialize throws, and that
					// exception still reaches the caller.
					file.Close();
				}
			}
			else{
				SaveGameController.currentData.lastSave = System.DateTime.Now;
				
				MemoryStream stream = new MemoryStream();
				var binary = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
				binary.Serialize(stream, SaveGameController.currentData);
				
				// PlayerPrefs stores only strings, so the serialised bytes are Base64-encoded.
				string b64 = Convert.ToBase64String(stream.ToArray());
				PlayerPrefs.SetString("saveGameData", b64);
				PlayerPrefs.Save();
			}

			// Submit all achievements stats:
			if(SaveGameController.kongregateFunctionActive){
				AchievementsController.submitAllStats();
			}

			successVal = 1;
		}
		else{
			successVal = 2;
		}
		
		return successVal;
	}

	/// <summary>
	/// currentData is replaced only after a deserialise succeeds. On code 4 the caller keeps
	/// whatever object it created beforehand.
	/// </summary>
	public static int Load(){

		int successVal = 0; // = 3 if success, = 4 if not
		
		if(SaveGameController.saveAsFile){
			if (File.Exists(filePath)){
				BinaryFormatter binary = new BinaryFormatter();
				FileStream file = File.Open(filePath,FileMode.Open);
				try{
					SaveGameController.currentData = (ProgressData)binary.Deserialize(file);
					successVal = 3;
				}
				catch(Exception){
					successVal = 4; // corrupted or incompatible save
				}
				file.Close();
			}
			else{
				successVal = 4;
			}
		}
		else{
			if(PlayerPrefs.HasKey("saveGameData")){
				// get b64 save string:
				string b64 = PlayerPrefs.GetString("saveGameData");
				try{
					byte[] bytes = Convert.FromBase64String(b64);
					
					MemoryStream stream = new MemoryStream(bytes, 0, bytes.Length);
					stream.Write(bytes, 0, bytes.Length);
					// The Write call leaves the stream position at the end, so it must be rewound
					// before Deserialize reads it.
					stream.Position = 0;
					var binary = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
					SaveGameController.currentData = (ProgressData)binary.Deserialize(stream);
					
					successVal = 3; // success!
				}
				catch(Exception){
					successVal = 4; // corrupted or incompatible save
				}
			}
			else{
				successVal = 4;
			}
		}
		
		return successVal;
	}

	/// <summary>
	/// Deletes only the storage selected by saveAsFile and returns 6 when nothing was stored there.
	/// </summary>
	public static int Delete(){

		int successVal = 0; // = 5 if success, = 6 if not
		
		if(SaveGameController.saveAsFile){
			if (File.Exists(filePath)){
				File.Delete(filePath);
				successVal = 5;
			}
			else{
				successVal = 6;
			}
		}
		else{
			if(PlayerPrefs.HasKey("saveGameData")){
				PlayerPrefs.DeleteKey("saveGameData");
				PlayerPrefs.Save();
				successVal = 5;
			}
			else{
				successVal = 6;
			}
		}
		
		return successVal;
	}



}
