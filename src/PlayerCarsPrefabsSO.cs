/*
 * Asset created from the ScriptableObjects menu that holds a list of player car prefabs. The list
 * is typed as Object, so any asset type can be assigned.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "PlayerCarsPrefabs", menuName = "ScriptableObjects/Player Cars Prefabs")]
public class PlayerCarsPrefabsSO : ScriptableObject
{
    public List<Object> playerCarsPrefabs;

} //class PlayerCarsPrefabsSO : ScriptableObject {
