// Stand-in for Celeste, Monocle, Everest and FMOD, which cannot be had here: only the members the mod calls.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Monocle;

namespace Monocle {
    public class Scene {
        public List<Entity> Entities = new();
        public void Add(Entity entity) {
            entity.Scene = this;
            Entities.Add(entity);
        }
    }

    public class Entity {
        public Scene Scene;
        public int Tag;
        public void AddTag(int tag) => Tag |= tag;
        public T SceneAs<T>() where T : Scene => (T) Scene;
        public virtual void Render() { }
    }

    public class MTexture(string id) {
        /// <summary>
        /// Prints the texture id and scale instead of drawing, unlike Monocle, which renders the
        /// texture.
        /// </summary>
        public void Draw(Vector2 position, Vector2 origin, Color color, Vector2 scale) => Console.WriteLine($"draw {id} {scale}");
    }

    public class Atlas {
        public MTexture this[string id] => File.Exists($"Graphics/Atlases/Gameplay/{id}.png") ? new MTexture(id) : null;
    }
}

namespace FMOD.Studio {
    public class EventInstance { }
}

namespace Celeste {
    public class Level : Scene {
        public bool Paused;
    }

    public static class Tags {
        public const int HUD = 1, Global = 2;
    }

    public static class GFX {
        public static Atlas Game = new();
    }

    public static class Audio {
        public static FMOD.Studio.EventInstance Play(string path) {
            Console.WriteLine($"play {path}");
            return new();
        }
        /// <summary>
        /// Prints a line instead of pausing the FMOD event, and Resume below has an empty body,
        /// whereas the real Audio pauses and resumes the instance.
        /// </summary>
        public static void Pause(FMOD.Studio.EventInstance instance) => Console.WriteLine("pause");
        public static void Resume(FMOD.Studio.EventInstance instance) { }
    }
}

namespace Celeste.Mod {
    public abstract class EverestModule {
        public EverestModuleSettings _Settings;
        public EverestModuleSession _Session;
        public EverestModuleSaveData _SaveData;
        public abstract Type SettingsType { get; }
        public abstract Type SessionType { get; }
        public abstract Type SaveDataType { get; }
        public abstract void Load();
        public abstract void Unload();
    }

    public class EverestModuleSettings { }
    public class EverestModuleSession { }
    public class EverestModuleSaveData { }

    public class SettingNameAttribute : Attribute {
        public SettingNameAttribute(string name) { }
    }

    public class SettingRangeAttribute : Attribute {
        public SettingRangeAttribute(int min, int max, bool largeRange) { }
    }

    public enum LogLevel { Info }

    public static class Logger {
        /// <summary>
        /// Empty body: the log level is not changed, unlike Everest's Logger.
        /// </summary>
        public static void SetLogLevel(string tag, LogLevel level) { }
    }

    public static class Everest {
        public static class Events {
            public static class LevelLoader {
                public static event Action<Level> OnLoadingThread;
                public static void LoadingThread(Level level) => OnLoadingThread?.Invoke(level);
            }
        }
    }
}

namespace Celeste.Mod.Entities {
    public class CustomEntityAttribute : Attribute {
        public CustomEntityAttribute(string id) { }
    }
}
