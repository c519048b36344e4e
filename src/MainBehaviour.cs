/*
 * Routes each engine Update call to the subclass's GameUpdate method.
 */
using UnityEngine;

public abstract class MainBehaviour : MonoBehaviour {
    void Update() {
        GameUpdate();
    }

    protected abstract void GameUpdate();
}
