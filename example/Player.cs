// Plays Unity's part: loads the scripts, runs typed commands.
using System;
using System.Reflection;
using Character;
using Entity.Hit;
using UnityEngine;

public class Player {
    private Transform _body = new();
    private Collider2D _hitCollider = new();
    private FacingDirection _facingDirection = new();
    private HPHandler _hpHandler = new();
    private PlayerIframeHandler _iframeHandler = new();
    private float _hp;

    public Player() {
        // _hp changes only through this listener, so the hp shown by Do is the last new value the
        // handler reported.
        _hpHandler.AddHPChangeEvent((oldValue, newValue) => _hp = newValue);
        // Load fills the handler's serialized defaults field with this object, whose maxHP is 3.
        Load(_hpHandler, new PlayerAttributeDefault { maxHP = 3 });
        Load(_iframeHandler, _hpHandler, new[] { _hitCollider });
        Load(new HPSecondChance(), _hpHandler);
        Load(new FacingDirectionToScale(), _body, _facingDirection);
    }

    /// <summary>
    /// Stands in for the inspector and lifecycle: every field marked SerializeField gets the first
    /// reference whose type fits, or null if none does, and only then are methods named Awake or
    /// OnEnable invoked, in the order reflection lists them.
    /// </summary>
    private static void Load(object script, params object[] references) {
        foreach (var field in script.GetType().GetRuntimeFields()) {
            if (field.IsDefined(typeof(SerializeField))) {
                field.SetValue(script, Array.Find(references, field.FieldType.IsInstanceOfType));
            }
        }
        foreach (var method in script.GetType().GetRuntimeMethods()) {
            if (method.Name is "Awake" or "OnEnable") {
                method.Invoke(script, null);
            }
        }
    }

    public string Do(string command) {
        var words = command.Split(' ');
        switch (words[0]) {
            // Only the bare command "left" faces left; "left" followed by more words counts as
            // right.
            case "left" or "right": _facingDirection.SetValue(command == "left"); break;
            case "hp": _hpHandler.SetValue(float.Parse(words[1])); break;
            case "iframe": _iframeHandler.StartIframe(float.Parse(words[1])); break;
            case "wait": Coroutine.PassTime(float.Parse(words[1])); break;
        }
        // Unknown commands change nothing and just report; a command that needs a number throws if
        // the number is missing or unparsable.
        return $"scale x {_body.localScale.x}, hp {_hp}, hittable {_hitCollider.gameObject.activeSelf}";
    }

    public static void Main() {
        var player = new Player();
        while (Console.ReadLine() is string line) {
            Console.WriteLine(player.Do(line));
        }
    }
}
