using System;
using System.Collections.Generic;
using Shark;
using UnityEngine;

/// <summary>
/// Makes the preview models of the select-role and create-role screens. A model is an engine asset;
/// here it is a placeholder object named by its model id, with what the screens look for: the
/// "Model" child (with its animation, the weapon and the camera bind points of the create-role row)
/// and the "EffectPoint" child.
/// </summary>
public class ObjManager
{
    /// <summary>
    /// Shows the model of modelId with weaponId under root for slot index: the one cached for the
    /// slot when it is the same model with the same weapon, else a new one (the old one destroyed).
    /// Stores it under index, tells owner which model it drives, then calls onLoaded.
    /// </summary>
    public void InitCreateRoleModel(GameObject root, Dictionary<int, GameObject> cache, int index, FB_CreatePlayer row,
        int modelId, int weaponId, bool bSelect, CharListUnit unit, bool bBloodAwaken, SelectRoleUILogic owner, Action onLoaded)
    {
        GameObject model;
        cache.TryGetValue(index, out model);
        Obj_SelectRole obj = ObjFactory.Inst.GetComponent<Obj_SelectRole>(model);
        if (obj == null || obj.ModelId != modelId || obj.WeaponId != weaponId)
        {
            if (model != null)
            {
                if (obj != null) ObjFactory.Inst.RemoveComponent(obj);
                ComponentFactory.Inst.DestroyChildren<CombineSmrMgr>(model, null);
                UnityEngine.Object.Destroy(model);
            }
            model = CreateModel(root, row, modelId, weaponId);
            cache[index] = model;
        }
        owner.SetSelectRole(ComponentFactory.Inst.GetComponent<ObjAnimModel>(model), unit != null);
        if (onLoaded != null) onLoaded();
    }

    GameObject CreateModel(GameObject root, FB_CreatePlayer row, int modelId, int weaponId)
    {
        var model = new GameObject(modelId.ToString());
        model.transform.SetParent(root.transform);
        var body = new GameObject("Model");
        body.transform.SetParent(model.transform);
        body.AddComponent<Animation>();
        new GameObject("EffectPoint").transform.SetParent(model.transform);
        if (weaponId > 0) new GameObject("Weapon_" + weaponId).transform.SetParent(body.transform);
        foreach (string bindPoint in new[] { row.CamBindPoint, row.CamXueMaiBindPoint })
        {
            if (string.IsNullOrEmpty(bindPoint) || bindPoint.Equals("Nil")) continue;
            Transform parent = body.transform;
            foreach (string part in bindPoint.Split('/'))
            {
                Transform next = parent.Find(part);
                if (next == null)
                {
                    next = new GameObject(part).transform;
                    next.SetParent(parent);
                }
                parent = next;
            }
        }
        Obj_SelectRole obj = ObjFactory.Inst.AddComponent<Obj_SelectRole>(model);
        obj.ModelId = modelId;
        obj.WeaponId = weaponId;
        ComponentFactory.Inst.AddComponent<ObjAnimModel>(model, true);
        ComponentFactory.Inst.AddComponent<EffectLogic>(model, true);
        ComponentFactory.Inst.AddComponent<CombineSmrMgr>(body, true);
        return model;
    }
}

/// <summary>The character object of a preview model: which model and weapon it shows.</summary>
public class Obj_SelectRole
{
    public GameObject gameObject;
    public int ModelId;
    public int WeaponId;
}

/// <summary>Holds the character objects of the models.</summary>
public class ObjFactory
{
    static ObjFactory s_Inst;
    public static ObjFactory Inst { get { return s_Inst ?? (s_Inst = new ObjFactory()); } }

    readonly Dictionary<GameObject, Obj_SelectRole> m_Objs = new Dictionary<GameObject, Obj_SelectRole>();

    public T AddComponent<T>(GameObject go) where T : Obj_SelectRole, new()
    {
        var obj = new T { gameObject = go };
        m_Objs[go] = obj;
        return obj;
    }

    public T GetComponent<T>(GameObject go) where T : class
    {
        Obj_SelectRole obj;
        return !ReferenceEquals(go, null) && m_Objs.TryGetValue(go, out obj) ? obj as T : null;
    }

    public void RemoveComponent(Obj_SelectRole obj) { m_Objs.Remove(obj.gameObject); }
}

/// <summary>Combines a model's skinned meshes (body, hair, cloth) into one; the meshes are engine assets.</summary>
public class CombineSmrMgr : ComponentBase
{
}

/// <summary>A model that plays animations (on its "Model" child) and their sounds.</summary>
public class ObjAnimModel : ComponentBase
{
    AnimLogic m_AnimLogic;
    AudioSource m_Voice;

    public AnimLogic AnimLogic { get { return m_AnimLogic ?? (m_AnimLogic = new AnimLogic(this)); } }

    internal void PlaySound(int soundId)
    {
        if (m_Voice == null) m_Voice = gameObject.AddComponent<AudioSource>();
        m_Voice.clip = Resources.Load<AudioClip>("Sound/" + soundId);
        m_Voice.Play();
    }

    /// <summary>Stops the sound an animation started, if it is still playing.</summary>
    public void StopPreSound(int soundId)
    {
        if (m_Voice != null && m_Voice.isPlaying && m_Voice.clip.name == "Sound/" + soundId) m_Voice.Stop();
    }
}

public class AnimData
{
    public int AnimID;
    /// <summary>The sound the animation plays, 0: none. It comes with the clip, an engine asset;
    /// placeholder clips have none.</summary>
    public int SoundID;
}

/// <summary>Plays a model's animations by id; the clips are the engine's.</summary>
public class AnimLogic
{
    readonly ObjAnimModel m_Model;

    public AnimLogic(ObjAnimModel model) { m_Model = model; }

    public AnimData m_curAnimData { get; private set; }

    public Animation Animation
    {
        get
        {
            Transform body = m_Model.transform.Find("Model");
            return body != null ? body.GetComponent<Animation>() : null;
        }
    }

    public void Play(int animId)
    {
        m_curAnimData = new AnimData { AnimID = animId };
        if (Animation != null) Animation.Play(animId.ToString());
        if (m_curAnimData.SoundID > 0) m_Model.PlaySound(m_curAnimData.SoundID);
    }
}

/// <summary>Plays a model's effects, by effect id, at its "EffectPoint"; the effects are placeholders.</summary>
public class EffectLogic : ComponentBase
{
    readonly Dictionary<int, GameObject> m_Effects = new Dictionary<int, GameObject>();

    public void PlayEffect(int effectId)
    {
        if (effectId <= 0 || m_Effects.ContainsKey(effectId)) return;
        Transform point = transform.Find("EffectPoint") ?? transform.Find("Model/EffectPoint");
        var effect = new GameObject("Effect_" + effectId);
        effect.transform.SetParent(point != null ? point : transform);
        m_Effects[effectId] = effect;
    }

    public void StopEffect(int effectId)
    {
        GameObject effect;
        if (!m_Effects.TryGetValue(effectId, out effect)) return;
        UnityEngine.Object.Destroy(effect);
        m_Effects.Remove(effectId);
    }
}
