using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Scenes
{
    static readonly FieldInfo[] Skins = typeof(CharacterManagerMenu).GetFields().Where(f => f.FieldType == typeof(GameObject) && f.Name != "exclam").ToArray();

    public static void Register()
    {
        SceneManager.Register(0, "Menu", Menu);
        SceneManager.Register(1, "Game", Game);
        SceneManager.Register(2, "Shop", Shop);
    }

    static void Menu()
    {
        new GameObject("PlayButton").AddComponent<StartGame>();
        new GameObject("ShopButton").AddComponent<OpenBoatShop>();
        var coins = Label("Coins");
        coins.gameObject.AddComponent<ShowCoins>().showCoins = coins;
        var best = Label("Highscore");
        best.gameObject.AddComponent<highscore>().highscoretext = best;
        SkinManager(Skins.Select(f => Sprite(f.Name)).ToArray());
        var video = new GameObject("VideoButton").AddComponent<VideoAD>();
        video.mark = Sprite("VideoMark");
        foreach (var field in typeof(VideoAD).GetFields().Where(f => f.Name.StartsWith("suitcase")))
        {
            var suitcase = Sprite(field.Name);
            suitcase.SetActive(false);
            field.SetValue(video, suitcase);
        }
    }

    static void Game()
    {
        var camera = new GameObject("Main Camera");
        var shake = camera.AddComponent<Shake>();
        shake.camAnim = camera.AddComponent<Animator>();
        var plusOne = Prefab(Sprite("PlusOne")).AddComponent<Suicide>().transform;
        var plusOneSuitcase = Prefab(Sprite("PlusOneSuitcase")).AddComponent<Suicide>().transform;
        var boatEffect = Prefab(Sprite("BoatEffect")).AddComponent<SuicideSplash>().transform;

        var boats = Skins.Select(f => Body(f.Name, 0f, 1f, true, 1.5f, 0.5f)).ToArray();
        var players = boats.Select(b => b.AddComponent<Player>()).ToArray();
        foreach (var player in players)
        {
            player.movement = player;
            player.PlusOne = plusOne;
            player.PlusOneSuitcase = plusOneSuitcase;
            player.Booat = boatEffect;
            player.shake = shake;
        }
        SkinManager(boats);
        var left = new GameObject("LeftButton").AddComponent<MoveLeft>();
        var right = new GameObject("RightButton").AddComponent<MoveRight>();
        for (int i = 0; i < boats.Length; i++)
        {
            var name = "movement" + (i == 0 ? "" : i.ToString());
            typeof(MoveLeft).GetField(name).SetValue(left, boats[i].GetComponent<Rigidbody2D>());
            typeof(MoveRight).GetField(name).SetValue(right, boats[i].GetComponent<Rigidbody2D>());
        }

        var plane = Body("Airplane", 0f, 6f, true, 1f, 0.5f);
        plane.tag = "AirPlane";
        var airplane = plane.AddComponent<Airplane>();
        Trigger("LeftEdge", -7.6f, 6f, 0.2f, 2f).AddComponent<LeftCollider>();
        Trigger("RightEdge", 7.6f, 6f, 0.2f, 2f).AddComponent<RightCollider>();

        var spawner = new GameObject("BoxSpawner").AddComponent<BoxSpawner>();
        airplane.spawner = spawner.gameObject;
        spawner.spawnPoint = Enumerable.Range(0, 5).Select(i => At("SpawnPoint", -4f + 2f * i, 5f).transform).ToArray();
        spawner.spawnPoint[2].gameObject.AddComponent<BoxSpawnPoint>();
        var splash = Prefab(Sprite("Splash")).AddComponent<SuicideSplash>().transform;
        var crate = Prefab(Body("Crate", 0f, 0f, false, 0.5f, 0.5f));
        crate.tag = "Block";
        var block = crate.AddComponent<Block>();
        block.rb = crate.GetComponent<Rigidbody2D>();
        block.splash = splash;
        var suitcaseItem = Prefab(Body("Suitcase", 0f, 0f, false, 0.5f, 0.5f));
        suitcaseItem.tag = "Bomb";
        var bomb = suitcaseItem.AddComponent<Bomb>();
        bomb.rb = suitcaseItem.GetComponent<Rigidbody2D>();
        bomb.PlusOne = plusOneSuitcase;
        var hazard = Prefab(Body("Hazard", 0f, 0f, false, 0.5f, 0.5f));
        hazard.tag = "Coin";
        var coin = hazard.AddComponent<Coin>();
        coin.rb = hazard.GetComponent<Rigidbody2D>();
        coin.player = boats[0];
        spawner.blockPrefab = Enumerable.Range(0, 40).Select(i => (i % 8 == 6 ? suitcaseItem : i % 8 == 7 ? hazard : crate).transform).ToArray();
        spawner.rbBlock = block.rb;
        spawner.Coin = hazard.transform;

        var score = Label("Score");
        score.gameObject.AddComponent<Score>().scoreText = score;
        Trigger("Water", 0f, -0.5f, 40f, 1f).AddComponent<Collision>().movement = players[0];
        new GameObject("BoatButton").AddComponent<ButtonFollow>().boat = boats[0].transform;
        new GameObject("DeathAnimations").AddComponent<DeathAnimationsFollow>().Player = boats[0].transform;

        var deathScreen = new GameObject("DeathScreen");
        deathScreen.SetActive(false);
        var last = Label("LastScore", deathScreen);
        last.gameObject.AddComponent<CurrentScore>().currentscore = last;
        var best = Label("BestScore", deathScreen);
        best.gameObject.AddComponent<highscore>().highscoretext = best;
        var back = new GameObject("BackButton");
        back.transform.SetParent(deathScreen.transform);
        back.AddComponent<BackToMenu>();

        var manager = new GameObject("GameManager").AddComponent<GameManager>();
        manager.movement = players[0];
        manager.movement1 = players[1];
        manager.DeathScreen = deathScreen;
        manager.Airplane = airplane;
        manager.spawner = spawner;
        manager.left = left;
        manager.right = right;
        manager.boat = boats[0];
        manager.Tanboat = boats[1];
    }

    static void Shop()
    {
        var shop = new GameObject("ShopManager").AddComponent<ShopManager>();
        foreach (var field in typeof(ShopManager).GetFields().Where(f => f.FieldType == typeof(GameObject)))
        {
            var selectButton = field.Name.EndsWith("SelectButton");
            var item = selectButton || field.Name.EndsWith("Bought") ? Sprite(field.Name) : new GameObject(field.Name);
            item.SetActive(!selectButton);
            field.SetValue(shop, item);
        }
        var coins = Label("Coins");
        coins.gameObject.AddComponent<ShowCoins>().showCoins = coins;
        new GameObject("BackButton").AddComponent<FromShopToMenu>();
    }

    public static GameObject Button(string method)
    {
        var name = method.Replace("BoatBought", "boatBought").Replace("BoatSelected", "boatSelectButton");
        return Engine.Objects.FirstOrDefault(go => go.name == name);
    }

    static void SkinManager(GameObject[] boats)
    {
        var manager = new GameObject("CharacterManager").AddComponent<CharacterManagerMenu>();
        for (int i = 0; i < boats.Length; i++)
        {
            boats[i].SetActive(i == 0);
            Skins[i].SetValue(manager, boats[i]);
        }
        manager.exclam = Sprite("Exclam");
        manager.exclam.GetComponent<SpriteRenderer>().enabled = false;
    }

    static Text Label(string name, GameObject parent = null)
    {
        var label = new GameObject(name);
        label.transform.SetParent(parent?.transform);
        return label.AddComponent<Text>();
    }

    static GameObject Sprite(string name)
    {
        var sprite = new GameObject(name);
        sprite.AddComponent<SpriteRenderer>();
        return sprite;
    }

    static GameObject Body(string name, float x, float y, bool kinematic, float width, float height)
    {
        var body = Sprite(name);
        body.transform.position = new Vector3(x, y);
        body.AddComponent<Rigidbody2D>().isKinematic = kinematic;
        body.AddComponent<BoxCollider2D>().size = new Vector2(width, height);
        return body;
    }

    static GameObject Trigger(string name, float x, float y, float width, float height)
    {
        var area = At(name, x, y);
        var collider = area.AddComponent<BoxCollider2D>();
        collider.size = new Vector2(width, height);
        collider.isTrigger = true;
        return area;
    }

    static GameObject At(string name, float x, float y)
    {
        var go = new GameObject(name);
        go.transform.position = new Vector3(x, y);
        return go;
    }

    static GameObject Prefab(GameObject go) => Engine.Prefab(go);
}
