/*
 * Recycles objects by keeping the ones handed out in activeObjects and the ones waiting for reuse
 * on the objectPool stack, with their combined count capped by maxSize. GetPooledObject prefers a
 * waiting object, creates a new one through the factory only while below the cap, and otherwise
 * returns default. LeaveBack moves an object from active back to waiting. Only waiting objects can
 * be unregistered, and registering or unregistering raises the matching event. Every member that
 * touches the two collections locks on the pool instance.
 */
using System;
using System.Collections.Generic;

namespace Monitor.ComponentModel.ObjectModel
{
    public class ObjectPool<T>
    {
        /// <summary>
        /// Checked only when objects are added. Lowering it leaves existing objects in place but
        /// blocks registration and creation until the total falls below the new cap.
        /// </summary>
        private int maxSize;
        private Stack<T> objectPool;
        private List<T> activeObjects;
        private bool isDisposed;

        private event EventHandler<ObjectPoolEventArgs<T>> objectRegistered;
        private event EventHandler<ObjectPoolEventArgs<T>> objectUnregistered;

        /// <summary>
        /// A plain delegate property over the event, so assigning it replaces every handler rather
        /// than adding one.
        /// </summary>
        public EventHandler<ObjectPoolEventArgs<T>> ObjectRegistered
        {
            get { return objectRegistered; }
            set { objectRegistered = value; }
        }

        public EventHandler<ObjectPoolEventArgs<T>> ObjectUnregistered
        {
            get { return objectUnregistered; }
            set { objectUnregistered = value; }
        }

        public ObjectPool()
        {
            maxSize = 10;
            objectPool = new Stack<T>(maxSize);
            activeObjects = new List<T>();
        }

        /// <summary>
        /// Dispose(false) does nothing, since only the disposing path releases objects.
        /// </summary>
        ~ObjectPool()
        {
            Dispose(false);
        }

        public int MaxSize
        {
            get { return maxSize; }
            set { maxSize = value; }
        }

        public bool IsDisposed
        {
            get { return isDisposed; }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            isDisposed = true;
        }

        /// <summary>
        /// Disposes only waiting objects that implement IDisposable; objects currently handed out
        /// are not touched.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing && !isDisposed)
            {
                foreach (T anObject in objectPool)
                {
                    if (anObject is IDisposable)
                    {
                        ((IDisposable) anObject).Dispose();
                    }
                }
            }
        }

        public T GetPooledObject(ObjectPoolFactoryMethod<T> instanceFactory)
        {
            T poolObject;
            // The nested lock taken in RegisterObject works because Monitor locks are re-entrant
            // on the same thread; the factory also runs while this lock is held.
            lock(this)
            {
                // A reused object raises no event; only newly created ones go through
                // RegisterObject.
                if(objectPool.Count > 0)
                {
                    poolObject = objectPool.Pop();
                    activeObjects.Add(poolObject);
                    return poolObject;
                }

                // Example: with MaxSize 10, three active and none waiting, 3 < 10 so the factory
                // is called; with ten active, default is returned.
                if (activeObjects.Count + objectPool.Count < maxSize)
                {
                    if(instanceFactory == null)
                    {
                        return default(T);
                    }
                    T newObject = instanceFactory(this);
                    if(newObject == null)
                    {
                        return default(T);
                    }

                    // Registered as active, so it counts toward the cap and can later be returned
                    // with LeaveBack.
                    RegisterObject(newObject, true);
                    return newObject;
                }
                else
                {
                    return default(T);
                }
            }
        }

        public T GetPooledObject()
        {
            // The cast selects the factory overload with a null factory, so this call only hands
            // out waiting objects and never creates one.
            return GetPooledObject((ObjectPoolFactoryMethod<T>)null);
        }

        public void RegisterObject(T aboutToBePooled, bool considerObjectActiveAfterRegistration)
        {
            lock(this)
            {
                // An object can be registered only once, whether it is active or waiting.
                if(activeObjects.Contains(aboutToBePooled) || objectPool.Contains(aboutToBePooled))
                {
                    throw new InvalidOperationException("Object is already registered.");
                }

                if (activeObjects.Count + objectPool.Count >= maxSize)
                {
                    throw new InvalidOperationException(
                        "ObjectPool is too small to Register any new objects. Use MaxSize to change size of pool.");
                }

                if(considerObjectActiveAfterRegistration)
                {
                    activeObjects.Add(aboutToBePooled);
                }
                else
                {
                    objectPool.Push(aboutToBePooled);
                }

                // The event is raised inside the lock, so handlers run while the pool is locked.
                OnRegisteredObject(new ObjectPoolEventArgs<T>(aboutToBePooled));
            }
        }

        public void UnregisterObject(T aboutToBeUnregistered)
        {
            lock(this)
            {
                // Only waiting objects can be removed; an active one has to come back through
                // LeaveBack first.
                if(activeObjects.Contains(aboutToBeUnregistered))
                {
                    throw new InvalidOperationException("Object is active. Can't Unregister an active object.");
                }
                if(!objectPool.Contains(aboutToBeUnregistered))
                {
                    throw new InvalidOperationException(
                        "UnregisterObject was passed an unregistered object. Objects are required to be registered before they can be unregistered.");
                }

                // A stack cannot remove from the middle, so the items above the target are set
                // aside and pushed back afterwards in their original order. With A, B, C from the
                // top, removing B leaves A, C.
                var skipped = new Stack<T>();
                while(!objectPool.Peek().Equals(aboutToBeUnregistered))
                {
                    skipped.Push(objectPool.Pop());
                }
                objectPool.Pop();
                while(skipped.Count > 0)
                {
                    objectPool.Push(skipped.Pop());
                }
                OnUnregisterObject(new ObjectPoolEventArgs<T>(aboutToBeUnregistered));
            }
        }

        public void UnregisterAllPooledObjects()
        {
            lock(this)
            {
                // The top item always matches in UnregisterObject, so each pass removes it without
                // shuffling and raises one ObjectUnregistered; active objects stay registered.
                while(objectPool.Count > 0)
                {
                    UnregisterObject(objectPool.Peek());
                }
            }
        }

        public void LeaveBack(T poolObject)
        {
            lock(this)
            {
                // Objects that are not currently active throw; a returned object goes on top of
                // the stack, so the next GetPooledObject hands it out first.
                if(activeObjects.Contains(poolObject))
                {
                    if(activeObjects.Remove(poolObject))
                    {
                        objectPool.Push(poolObject);
                    }
                    else
                    {
                        throw new InvalidOperationException("Failed to Deactivate Pool Object.");
                    }
                }
                else
                {
                    throw new InvalidOperationException("Tried to remove Object that is not member of Pool.");
                }
            }
        }

        public bool HasActiveObjects
        {
            get
            {
                lock(this)
                {
                    return activeObjects.Count > 0;
                }
            }
        }

        /// <summary>
        /// Called from RegisterObject while the pool's lock is held.
        /// </summary>
        protected virtual void OnRegisteredObject(ObjectPoolEventArgs<T> e)
        {
            if (objectRegistered != null)
                objectRegistered(this, e);
        }

        protected virtual void OnUnregisterObject(ObjectPoolEventArgs<T> e)
        {
            if (objectUnregistered != null)
                objectUnregistered(this, e);
        }
    }
}
