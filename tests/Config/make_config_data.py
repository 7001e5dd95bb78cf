#!/usr/bin/env python3
"""Writes the config tables that ship with the game (002_dataconfig/data/StreamingAssets/ConfigData)
in the layout that dataconfig.GData loads (see GData.cs). Each table's slots are taken from its
reader struct in 002_dataconfig/src/dataconfig: the offset of every GData.ReadX(m_dataPtr, N) and
the index of every GData.GetVariableAttributePtr(m_dataPtr, K). Run from the repository root:
    python3 tests/Config/make_config_data.py
"""
import os, re, struct

ROOT = os.path.abspath(os.path.join(os.path.dirname(__file__), "..", ".."))
SRC = os.path.join(ROOT, "002_dataconfig", "src", "dataconfig")
OUT = os.path.join(ROOT, "002_dataconfig", "data", "StreamingAssets", "ConfigData")

SIZES = {"ReadUInt32": 4, "ReadSInt32": 4, "ReadString": 4, "ReadBool": 1, "ReadUInt64": 8, "ReadSInt64": 8}

def block(text, start):
    i = text.index("{", start); depth = 0
    for j in range(i, len(text)):
        depth += {"{": 1, "}": -1}.get(text[j], 0)
        if depth == 0:
            return text[i + 1:j]

def layout(file, name):
    """(fixed fields {name: (reader, offset)}, lists {name: (type, index)}) of a reader struct."""
    text = open(os.path.join(SRC, file), encoding="utf-8-sig").read()
    body = block(text, re.search(r"struct\s+%s\b" % name, text).end())
    for m in list(re.finditer(r"struct\s+\w+[^{]*", body))[::-1]:   # drop nested element structs
        inner = block(body, m.start())
        body = body.replace(inner, "")
    fixed, lists = {}, {}
    for part in re.split(r"(?=\bpublic\s)", body):
        d = re.match(r"public\s+([\w<>.]+)\s+(\w+)\s*(?://[^\n]*)?\s*\{", part)
        if not d:
            continue
        r = re.search(r"GData\.(Read\w+)\(\s*(?:this\.)?m_dataPtr\s*,\s*(0x[0-9a-fA-F]+|\d+)\s*\)", part)
        v = re.search(r"GetVariableAttributePtr\(\s*(?:this\.)?m_dataPtr\s*,\s*(\d+)\s*\)", part)
        if r:
            fixed[d.group(2)] = (r.group(1), int(r.group(2), 0))
        elif v:
            lists[d.group(2)] = (d.group(1), int(v.group(1)))
    return fixed, lists

def record(fixed, lists, values):
    end = max(off + SIZES[rd] for rd, off in fixed.values())
    nlists = max([i + 1 for _, i in lists.values()] or [0])
    buf = bytearray(end + (4 + 4 * nlists if nlists else 0))
    struct.pack_into("<H", buf, 0, end if nlists else 0)
    def link(at, payload):            # append payload, store a self-relative link to it at `at`
        pos = len(buf); buf.extend(payload); struct.pack_into("<i", buf, at, pos - at); return pos
    def text(s):
        return s.encode("utf-8") + b"\0"
    for key, value in values.items():
        if key in fixed:
            rd, off = fixed[key]
            if rd == "ReadString":
                if value:
                    link(off, text(value))
            else:
                fmt = {"ReadUInt32": "<I", "ReadSInt32": "<i", "ReadBool": "<?", "ReadUInt64": "<Q", "ReadSInt64": "<q"}[rd]
                struct.pack_into(fmt, buf, off, value)
        elif key in lists:
            kind, index = lists[key]
            if nlists:
                struct.pack_into("<i", buf, end, nlists)
            at = end + 4 + 4 * index
            if kind == "StringArray":
                pos = link(at, struct.pack("<i", len(value)) + bytes(4 * len(value)))
                for i, s in enumerate(value):
                    link(pos + 4 + 4 * i, text(s))
            elif kind.startswith("StructArray"):   # value: element records made by element()
                pos = link(at, struct.pack("<i", len(value)) + bytes(4 * len(value)))
                for i, rec in enumerate(value):
                    link(pos + 4 + 4 * i, rec)
            else:
                fmt = {"UInt32Array": "I", "Int32Array": "i", "UInt64Array": "Q"}[kind]
                link(at, struct.pack("<i%d%s" % (len(value), fmt), len(value), *value))
        else:
            raise KeyError(key)
    if nlists:
        struct.pack_into("<i", buf, end, nlists)
    return bytes(buf)

def element(file, name, values):
    """One nested record (an element of a StructArray list) of the reader struct `name`."""
    fixed, lists = layout(file, name)
    return record(fixed, lists, values)

def table(config_name, file, reader, rows):
    fixed, lists = layout(file, reader)
    blob, offsets = bytearray(), []
    for values in rows:
        offsets.append(len(blob)); blob += record(fixed, lists, values)
    out = bytearray(b"GDAT") + struct.pack("<i", len(fixed))
    for name, (_, off) in fixed.items():
        n = name.encode("utf-8"); out += struct.pack("<i", len(n)) + n + struct.pack("<i", off)
    out += struct.pack("<i", len(offsets)) + b"".join(struct.pack("<i", o) for o in offsets)
    out += struct.pack("<i", len(blob)) + blob
    os.makedirs(OUT, exist_ok=True)
    with open(os.path.join(OUT, config_name + ".bytes"), "wb") as f:
        f.write(out)

# Actors: the hero and the monster name their art through the resource table; SkillCtrl gives every
# actor the default skill sets 5 (monsters), 24 (mounts), 106 (players): a player's are his run skills.
table("dataconfig_heroproperty", "HeroProperty.cs", "HeroProperty", [
    {"id": 100001, "name": "hero", "belong": 1, "desc": "hero", "resID": 1001},
])
table("dataconfig_resconfig", "ConfigCacheData.cs", "ResConfig", [
    {"ResID": 1001, "szResName": "hero", "szResFile": "Actor/Hero/hero_1001", "Scale": 100},
    {"ResID": 3001, "szResName": "dummy", "szResFile": "Actor/Monster/monster_3001", "Scale": 150},
    {"ResID": 4001, "szResName": "npc", "szResFile": "Actor/Npc/npc_4001", "Scale": 100},
])
# Level 1001's NPC (its art through the resource table).
table("dataconfig_npcinfo", "NpcInfo.cs", "NpcInfo", [{"ID": 300001, "Name": "guide", "ResID": 4001}])
table("dataconfig_idset", "ConfigContainerV2.IDSet.cs", "IDSet", [
    {"id": 5, "set": []}, {"id": 24, "set": []}, {"id": 106, "set": [19998, 19969]},
])
# The hero's profession state (weapon type 1, the sword, of model 100001): his weapon hangs at the right
# hand in battle (ChangeEquipEnum.Hand_R, 1) and on the back in the city (Back, 3); his animator
# controllers (art, not in the tree). A normal attack keeps all of its hurt (atkDamping, ten-thousandths)
# on an enemy other than the one he locked.
table("dataconfig_professionstate", "ProfessionState.cs", "ProfessionState", [
    {"id": 1, "desc": "sword", "modeID": 100001, "FightWeaponPoint": 1, "CityWeaponPoint": 3, "atkDamping": 10000,
     "fightState": "Animator/Hero/hero_sword_fight", "UIState": "Animator/Hero/hero_sword_ui"},
])
# The hero's default weapon (ActorData.weaponID 11000001): its model names the art hung at the battle
# mount, Prefabs/Actor/Player/part/weapon_11000001 (a blank description; weapons take no part folder
# or prefix, and no weapon-type suffix unless RoleType lists 0).
table("dataconfig_systemequip", "SystemEquip.cs", "SystemEquip", [
    {"ID": 11000001, "Name": "sword", "Model": "weapon_11000001"},
])
# The motions of the hero's battle animator controller (by its name): the run action (art, not in the
# tree), kept loaded.
table("dataconfig_animatorcontrollerconfig", "AnimatorControllerConfig.cs", "AnimatorControllerConfig", [
    {"AnimatorName": "hero_sword_fight", "StateName": "run", "MotionPath": "Animation/Hero/hero_sword_run", "AlwaysMotion": 1},
])
# Face shaping: face type 1 has one bone (12, "nose") that moves +-0.2, turns +-30 degrees, scales +-0.5.
table("dataconfig_facetype", "facetype.cs", "facetype", [{"Type": 1, "path": "Actor/Face/face_1"}])
table("dataconfig_bone", "bone.cs", "bone", [
    {"BoneID": 12, "ModelId": 1, "BoneName": "nose", "PosMax": [200, 200, 200], "PosMin": [-200, -200, -200],
     "RotaMax": [30000, 30000, 30000], "RotaMin": [-30000, -30000, -30000],
     "ScaleMax": [500, 500, 500], "ScaleMin": [-500, -500, -500]},
])
# The plainest rows the jobs need: global tuning values, common settings, one monster.
table("dataconfig_globalconfig", "Data.GlobalConfig.cs", "GlobalConfig", [
    {"id": 602, "GlobalValue": 0, "GlobalArry": [5, 10, 20], "Time": ["10:00", "22:00"]},
    {"id": 1603050, "GlobalValue": 1500},
    {"id": 1603051, "GlobalValue": 250},
    {"id": 1603052, "GlobalValue": 250},
    {"id": 1603054, "GlobalValue": 1000},
    {"id": 1603055, "GlobalValue": 1500},
    {"id": 1700000, "GlobalValue": 0, "GlobalArry": [3, 2, 1]},
    # the hero's turn speed (MoveCtrl.AngleSpeed, MoveByNavmeshComp): the facing blends toward the
    # move direction at 900 / 90 a second
    {"id": 292, "GlobalValue": 900},
    # battle: hit rate = hit * 1.0 / (hit * 1.0 + dodge * 1.0)
    {"id": 329, "GlobalValue": 10000}, {"id": 330, "GlobalValue": 10000}, {"id": 331, "GlobalValue": 10000},
    # attack hurt = (attack - 0) * 1.0 (406, 315) with no defence to reduce it (304, 306 keep the divisors
    # from 0)
    {"id": 304, "GlobalValue": 10000}, {"id": 306, "GlobalValue": 10000},
    {"id": 315, "GlobalValue": 10000}, {"id": 406, "GlobalValue": 10000},
])
table("dataconfig_generalconfig", "Data.GeneralConfig.cs", "GeneralConfig", [
    {"id": 1, "desc": "monster body stay seconds", "para1": "3"},
    {"id": 4, "desc": "broken screen", "para1": "10", "para2": "60", "para3": "5"},
    {"id": 5, "desc": "splash blood", "para1": "1"},
])
# Speeds in ten-thousandths of a metre a second (ActorData.runSpeed/walkSpeed).
table("dataconfig_monsterproperty", "DataConfig.MonsterAndMountTables.cs", "MonsterProperty", [
    {"id": 200001, "name": "木人桩", "type": 1, "IsCanBattle": True, "resID": 3001, "speed": 35000,
     "walkSpeed": 15000, "acce": -5, "guardRange": 8, "AI": "AI_Monster_Normal", "desc": "training dummy",
     "skilllist": [110001, 110002], "fightAttrID": 200001},
])
# The monster's fight attributes (a fixed row, level 1): 1000 HP, 300 outer attack, hit 100, no dodge.
FIGHT = ["OutDefence", "InterAttack", "InterDefence", "FireAttack", "FireDefence", "WaterAttack", "WaterDefence",
         "EarthAttack", "EarthDefence", "WoodAttack", "WoodDefence", "CritRate", "AntiCritRate", "AntiBlock"]
table("dataconfig_monsterfightattr", "MonsterFightAttr.cs", "MonsterFightAttr", [
    dict({"ID": 200001, "AttrType": 0, "level": 1, "exp": "0", "Hp": "1000", "OutAttack": "300", "HitRate": "100",
          "Dodge": "0"}, **{k: "0" for k in FIGHT}),
])
# Role base attributes of level 1 (weapon type 1, ActorData's default): the level-1 hero's own
# attributes (2000 HP, 200 outer attack, hit 100) and no conversions, so the components take each
# attribute as the role/fight rows give it.
table("dataconfig_rolebaseattr", "data_define.cs", "RoleBaseAttr", [
    {"level": 1, "Weapon": 1, "Hp": 2000, "OutAttack": 200, "HitRate": 100},
])
# The level the levels part ships (its data: Resources/LocalConfig/SubLevelData/level_1001.bytes).
table("dataconfig_levelconfig", "LevelConfig.cs", "LevelConfig", [
    {"id": 1001, "levelType": 1, "MapType": 1, "sceneName": "se_level_1001", "levelDataName": "level_1001",
     "name": "training ground", "allowMaxMonster": 10},
])
# Battle: a buff (logic 0: attributes) lasting 2 s whose trigger (9101) fires on a 0.5 s timer and adds buff
# 9002 (1 s) to its owner; a buff (9003) whose trigger (9102) hurts its owner at once by half the
# caster's outer attack (attribute 258); a buff (9004) of up to 3 layers (mutex type 2: effect add),
# each adding 100 to attribute 258; a heal (9005, dot logic 203) of 10% of the owner's max HP (attribute
# 126, ten-thousandths) and 1% more a level (step 9301), once a second.
table("dataconfig_buffconfig", "DataConfig.cs", "BuffConfig", [
    {"nBuffID": 9001, "nBuffLogicID": 0, "mutexID": 1, "nLastTime": 2000, "buffRate": 10000, "buffTriggerID": [9101]},
    {"nBuffID": 9002, "nBuffLogicID": 0, "mutexID": 2, "nLastTime": 1000, "buffRate": 10000},
    {"nBuffID": 9003, "nBuffLogicID": 0, "mutexID": 3, "nLastTime": 1000, "buffRate": 10000, "buffTriggerID": [9102]},
    {"nBuffID": 9004, "nBuffLogicID": 0, "mutexID": 4, "mutexType": 2, "num": 3, "nLastTime": 1000, "buffRate": 10000,
     "paramList": [element("DataConfig.cs", "InternalType_paramList", {"key": 258, "value": 100})]},
    {"nBuffID": 9005, "nBuffLogicID": 0, "mutexID": 5, "nLastTime": 1000, "buffRate": 10000, "ndotLogicID": 203,
     "dotTime": 1000, "dotEffect": [element("DataConfig.cs", "InternalType_dotEffect", {"paramkey": 126, "paramvalue": 1000, "stepid": 9301})]},
])
# Level steps (StepHelper): each level of levels 1-10 adds 100.
table("dataconfig_stepconfig", "StepConfig.cs", "StepConfig", [
    {"ID": 9301, "paramList": [element("StepConfig.cs", "InternalType_paramList", {"nStep": 100})]},
])
table("dataconfig_bufftriggercfg", "DataConfig.cs", "BuffTriggerCfg", [
    {"ID": 9101, "lv": 1, "triggerCondition": 3, "triggerParams1": [500], "probability": 10000,
     "triggerLogicID": 210, "logicParams2": [9002], "triggerTarget": [1]},
    {"ID": 9102, "lv": 1, "triggerCondition": 3, "triggerParams1": [10000], "probability": 10000,
     "triggerLogicID": 101, "logicParams2": [258], "logicParams3": [5000], "triggerTarget": [1]},
])
# A skill (110001, the dummy's first) whose first hit (order 1) puts skill perf 9201 on enemies: the 211
# damage calculation at 100% of the outer attack (attribute 280, the skill's correction rate).
# Its actions (a circle hit) are in Resources/LocalConfig/Spell/ActionData/BIN/skill_110001 (tests/Battle/SkillFile.cs).
table("dataconfig_skillperfconfig", "SkillPerfConfig.cs", "SkillPerfConfig", [
    {"nID": 9201, "sType": 211,
     "paramList": [element("SkillPerfConfig.cs", "InternalType_paramList", {"nKey": 280, "nParam": 10000})]},
])
# Skill 110002 (the dummy's second) shoots a missile (effect 5001) whose landing hits like 110001.
# Both lock an enemy (target type 1) within 6 m and 90 degrees of the caster's facing.
LOCK = {"uTargetType": 1, "lockOutDist": 6, "lockInnerDist": 3, "lockAngle": 90}
table("dataconfig_skillconfig", "SkillConfig.cs", "SkillConfig", [
    dict({"nSkillID": 110001, "szSkillFileName": "skill_110001", "EffectIDArray": [element("SkillConfig.cs", "InternalType_EffectIDArray", {"EnemyEffectID": [9201]})]}, **LOCK),
    dict({"nSkillID": 110002, "szSkillFileName": "skill_110002", "EffectIDArray": [element("SkillConfig.cs", "InternalType_EffectIDArray", {"EnemyEffectID": [9201]})]}, **LOCK),
    # The player's run skills (Player.Run, GetMoveSkill): 19998 in battle, 19969 in the hall, move
    # skills (category 20) that play the run action until another skill takes over (an hour long).
    {"nSkillID": 19998, "szSkillFileName": "skill_19998", "uCategory": 20, "nActionTime": 3600000},
    {"nSkillID": 19969, "szSkillFileName": "skill_19969", "uCategory": 20, "nActionTime": 3600000},
    # The spa's actions (SpaStateBase, cast by its action number): sit (20021, action 1, its default) and
    # talk (20022, action 2): action skills (type 2, no cast message), each playing its action until another
    # skill takes over (an hour long).
    {"nSkillID": 20021, "szSkillFileName": "skill_20021", "uType": 2, "nActionTime": 3600000},
    {"nSkillID": 20022, "szSkillFileName": "skill_20022", "uType": 2, "nActionTime": 3600000},
])
table("dataconfig_effectconfig", "DataConfig.DragonDropAndEffectTables.cs", "EffectConfig", [
    {"id": 5001, "note": "missile", "effectName": "Effect/missile_5001", "lastTime": 200},
])
# Quality 0 (the default when no device row names one): all effects at normal quality, full models
# (LOD level 3: no LOD suffix).
table("dataconfig_qualitysetting", "QualitySetting.cs", "QualitySetting", [
    {"quality": 0, "DeviceGradeLevel": [1], "audio_num": 10, "effect_num": 30, "selfBehitEffect_num": 3,
     "behitEffect_num": 3, "selfEffect": 3, "theOthersEffect": 3, "selfEffectInMultiplayer": 3,
     "theOthersEffectInMultiplayer": 3, "showModelNum": 20, "showModelMax": 30,
     "ModelLod": 3, "otherModelLod": 3, "mainHallLod": 3, "otherHallLod": 3},
])
# Strings the version check's message boxes show: the button (32) and the texts 5606-5609. 5608 shows the
# error code or status: GetLocalizedStrWithCodeByID formats the text with its id first, so its
# placeholder is escaped once ({{0}}) and CheckVersionManager's own format fills it.
# The download boxes (PlayingDownloadMgr): title 60, button 7068 (it quits), the package list failing
# (9532, also the SDK's init failing), a download or unpacking failing (10516), no room left (10999).
table("dataconfig_localchinese", "LocalChinese.cs", "LocalChinese", [
    {"ID": 32, "LanguageStr": "确定"},
    {"ID": 60, "LanguageStr": "提示"},
    {"ID": 5606, "LanguageStr": "未找到本地版本信息，请重新安装游戏"},
    {"ID": 5607, "LanguageStr": "网络连接失败，请检查网络后重试"},
    {"ID": 5608, "LanguageStr": "版本检查失败，错误码：{{0}}"},
    {"ID": 5609, "LanguageStr": "发现新的资源版本，请更新游戏后再进入"},
    {"ID": 7068, "LanguageStr": "退出游戏"},
    {"ID": 9532, "LanguageStr": "获取服务器信息失败"},
    {"ID": 10516, "LanguageStr": "资源下载失败，请检查网络后重新进入游戏"},
    {"ID": 10999, "LanguageStr": "设备存储空间不足，请清理空间后重新进入游戏"},
])
