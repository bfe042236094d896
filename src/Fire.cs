/*
 * Turns a forward raycast from this object into hit effects on scene objects, matched by exact
 * name or tag. Update fires every frame while Left Shift is held. When the ray hits a named enemy
 * soldier, that object is destroyed, a paired preassigned object is shown for three seconds and a
 * shared kill counter goes up; civilians, a truck gun and a fighter are also handled. The public
 * firing method does one shot per call with a death sound, but handles only soldiers and targets.
 * Both paths share the Hit field and the static Range, and a hit on "Target" sets the static
 * Barrel flag three seconds later, which Start clears.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Fire : MonoBehaviour
{
    /// <summary>
    /// Each GunSoldierN is paired by number with a hit object named "GunN". It is activated on that
    /// hit and destroyed three seconds later, so each field can take part in only one kill.
    /// </summary>
    public GameObject GunSoldier1;
    public GameObject GunSoldier2;
    public GameObject GunSoldier3;
    public GameObject GunSoldier4;
    public GameObject GunSoldier5;
    public GameObject GunSoldier6;
    public GameObject GunSoldier7;
    public GameObject GunSoldier8;
    public GameObject GunSoldier9;
    public GameObject GunSoldier10;
    /// <summary>
    /// RifleSoldierN pairs with a hit object named "RifleN", in the same
    /// activate-then-destroy-after-three-seconds pattern as the gun fields.
    /// </summary>
    public GameObject RifleSoldier1;
    public GameObject RifleSoldier2;
    public GameObject RifleSoldier3;
    public GameObject RifleSoldier4;
    public GameObject RifleSoldier5;
    public GameObject RifleSoldier6;
    public GameObject RifleSoldier7;
    public GameObject RifleSoldier8;
    public GameObject RifleSoldier9;
    public GameObject RifleSoldier10;
    /// <summary>
    /// RocketSoldierN pairs with a hit object named "RocketN", in the same pattern as the rifle and
    /// gun fields.
    /// </summary>
    public GameObject RocketSoldier1;
    public GameObject RocketSoldier2;
    public GameObject RocketSoldier3;
    public GameObject RocketSoldier4;
    public GameObject RocketSoldier5;
    public GameObject RocketSoldier6;
    public GameObject RocketSoldier7;
    public GameObject RocketSoldier8;
    public GameObject RocketSoldier9;
    public GameObject RocketSoldier10;
    public GameObject FireFlash;
    /// <summary>
    /// Update and firing both overwrite this shared field with each raycast, so it only ever holds
    /// the result of the latest shot.
    /// </summary>
    RaycastHit Hit;
    /// <summary>
    /// Static, so it is shared by every Fire instance; nothing in this class assigns it, so it
    /// stays 0 unless other code sets it. It scales only the direction vector, which changes the
    /// drawn debug ray's length but not how far the raycast reaches.
    /// </summary>
    public static int Range;
    Animation animat;

    public AudioSource Firing;
    public GameObject DeadSound;
    public GameObject FireAnim;
    /// <summary>
    /// Static flag that other code can read. It goes true three seconds after a "Target" is hit and
    /// is reset to false here in Start.
    /// </summary>
    public static bool Barrel;

    void Start()
    {
        // Each Fire instance runs this, so a Fire that starts later clears a flag already set by
        // another instance.
        Barrel = false;
    }
    public void Update()
    {
        // GetKey is true on every frame the key is held, not just the frame it is pressed, so
        // holding Shift fires one raycast per rendered frame.
        if (Input.GetKey(KeyCode.LeftShift))
        {
            // Converts the local forward axis into a world-space direction, so the ray follows
            // this object's rotation.
            Vector3 fwd = transform.TransformDirection(Vector3.forward);
            // The reach is capped by the 1000 distance argument, not by Range. The bool result is
            // ignored; whether anything was hit is read from Hit.collider below.
            Physics.Raycast(transform.position, fwd * Range, out Hit, 1000);
            // Draws in the Scene view from the same origin to origin plus fwd times Range. With
            // Range 10 the line is 10 units long, whatever the raycast's real reach.
            Debug.DrawRay(transform.position, fwd * Range, Color.blue);
            // The shot animation plays whether or not the ray hits anything, because this comes
            // before the null check.
            FireAnim.GetComponent<Animation>().Play();
            // A miss leaves no collider. Returning here stops every name lookup below from
            // dereferencing null.
            if (Hit.collider == null)
            {
                return;
            }
            // These are separate ifs rather than else-ifs, so every check runs against the same
            // hit. Destroy is deferred to the end of the frame, so the hit object's name and tag
            // can still be read by later checks after it is queued for removal.
            if(Hit.collider.gameObject.name == "Rifle1")
            {
                print("Soldier under Fire");               
                // Removing the hit object means the next frame's raycast cannot hit it again, so
                // one held burst counts each soldier once.
                Destroy(Hit.collider.gameObject);
                RifleSoldier1.SetActive(true);
                Destroy(RifleSoldier1, 3);
                // Static counter on SoldiersPerMission, raised once per soldier removed by this
                // branch; the same increment follows each of the 30 soldier names.
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Rifle2")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                RifleSoldier2.SetActive(true);
                Destroy(RifleSoldier2, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Rifle3")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                RifleSoldier3.SetActive(true);
                Destroy(RifleSoldier3, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Rifle4")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                RifleSoldier4.SetActive(true);
                Destroy(RifleSoldier4, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Rifle5")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                RifleSoldier5.SetActive(true);
                Destroy(RifleSoldier5, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Rifle6")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                RifleSoldier6.SetActive(true);
                Destroy(RifleSoldier6, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Rifle7")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                RifleSoldier7.SetActive(true);
                Destroy(RifleSoldier7, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Rifle8")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                RifleSoldier8.SetActive(true);
                Destroy(RifleSoldier8, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Rifle9")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                RifleSoldier9.SetActive(true);
                Destroy(RifleSoldier9, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Rifle10")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                RifleSoldier10.SetActive(true);
                Destroy(RifleSoldier10, 3);
                SoldiersPerMission.EnemySoldier++;
            }


            // Gun soldiers follow exactly the rifle pattern: the name "GunN" selects GunSoldierN,
            // which is shown for three seconds while the counter rises.
            if (Hit.collider.gameObject.name == "Gun1")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                GunSoldier1.SetActive(true);
                Destroy(GunSoldier1, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Gun2")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                GunSoldier2.SetActive(true);
                Destroy(GunSoldier2, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Gun3")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                GunSoldier3.SetActive(true);
                Destroy(GunSoldier3, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Gun4")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                GunSoldier4.SetActive(true);
                Destroy(GunSoldier4, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Gun5")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                GunSoldier5.SetActive(true);
                Destroy(GunSoldier5, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Gun6")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                GunSoldier6.SetActive(true);
                Destroy(GunSoldier6, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Gun7")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                GunSoldier7.SetActive(true);
                Destroy(GunSoldier7, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Gun8")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                GunSoldier8.SetActive(true);
                Destroy(GunSoldier8, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Gun9")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                GunSoldier9.SetActive(true);
                Destroy(GunSoldier9, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Gun10")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                GunSoldier10.SetActive(true);
                Destroy(GunSoldier10, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            // Rocket soldiers repeat the same pattern with "RocketN" and RocketSoldierN. This
            // branch is also the last of the 30 that increment the counter.
            if (Hit.collider.gameObject.name == "Rocket1")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                RocketSoldier1.SetActive(true);
                Destroy(RocketSoldier1, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Rocket2")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                RocketSoldier2.SetActive(true);
                Destroy(RocketSoldier2, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Rocket3")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                RocketSoldier3.SetActive(true);
                Destroy(RocketSoldier3, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Rocket4")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                RocketSoldier4.SetActive(true);
                Destroy(RocketSoldier4, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Rocket5")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                RocketSoldier5.SetActive(true);
                Destroy(RocketSoldier5, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Rocket6")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                RocketSoldier6.SetActive(true);
                Destroy(RocketSoldier6, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Rocket7")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                RocketSoldier7.SetActive(true);
                Destroy(RocketSoldier7, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Rocket8")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                RocketSoldier8.SetActive(true);
                Destroy(RocketSoldier8, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Rocket9")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                RocketSoldier9.SetActive(true);
                Destroy(RocketSoldier9, 3);
                SoldiersPerMission.EnemySoldier++;
            }
            if (Hit.collider.gameObject.name == "Rocket10")
            {
                print("Soldier under Fire");
                Destroy(Hit.collider.gameObject);
                RocketSoldier10.SetActive(true);
                Destroy(RocketSoldier10, 3);
                SoldiersPerMission.EnemySoldier++;
            }

            if (Hit.collider.gameObject.tag == "Civilian")
            {
                Destroy(Hit.collider.gameObject);
            }
            // The hit object is not destroyed, so holding Shift on it takes 1 from GunHealth every
            // frame; at 60 frames per second, a one-second hold takes away 60.
            if (Hit.collider.gameObject.name == "Box008")
            {
                HostileTruckGun.GunHealth -= 1;
            }
            // As with the truck gun, the hit object is kept and health falls by one per frame
            // while Shift stays held on it. A half-second hold at 60 frames per second takes away
            // 30.
            if (Hit.collider.gameObject.name == "Fighter")
            {
                print("recieving bullets");
                FighterJetHealth.FighterHealth -= 1;
            }
            // The target is destroyed only after a three-second delay, so a held Shift keeps
            // hitting it and re-runs this branch every frame until it disappears.
            if (Hit.collider.gameObject.name == "Target")
            {
                // Enabling the Animator lets the target's animation run during the three seconds
                // before it is destroyed.
                Hit.collider.gameObject.GetComponent<Animator>().enabled = true;
                Destroy(Hit.collider.gameObject, 3);
                // The coroutine is started by its string name. Each frame the target is still hit
                // starts another one, and each of them sets Barrel to true after its own three
                // seconds.
                StartCoroutine("DelayForBarrel");
            }
        }
    }



    /// <summary>
    /// Does one shot per call, using the same raycast setup as Update but with no key check. It
    /// plays DeadSound on soldier kills, and it has no civilian, truck gun or fighter branches, so
    /// hits on those do nothing here.
    /// </summary>
    public void firing()
    {
         Vector3 fwd = transform.TransformDirection(Vector3.forward);
            Physics.Raycast(transform.position, fwd * Range, out Hit, 1000);
            Debug.DrawRay(transform.position, fwd * Range, Color.blue);
        FireAnim.GetComponent<Animation>().Play();
        // A miss returns before any lookup, but after the animation has already played, just as in
        // Update.
        if (Hit.collider == null)
        {
            return;
        }
        if (Hit.collider.gameObject.name == "Rifle1")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            RifleSoldier1.SetActive(true);
            // Looks up the AudioSource on DeadSound each time. A kill plays it, restarting the
            // clip if it is already playing; Update's kills make no sound.
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(RifleSoldier1, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Rifle2")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            RifleSoldier2.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(RifleSoldier2, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Rifle3")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            RifleSoldier3.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(RifleSoldier3, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Rifle4")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            RifleSoldier4.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(RifleSoldier4, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Rifle5")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            RifleSoldier5.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(RifleSoldier5, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Rifle6")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            RifleSoldier6.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(RifleSoldier6, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Rifle7")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            RifleSoldier7.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(RifleSoldier7, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Rifle8")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            RifleSoldier8.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(RifleSoldier8, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Rifle9")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            RifleSoldier9.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(RifleSoldier9, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Rifle10")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            RifleSoldier10.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(RifleSoldier10, 3);
            // The counter rises just as in Update, so kills from both paths add to the same total.
            SoldiersPerMission.EnemySoldier++;
        }


        if (Hit.collider.gameObject.name == "Gun1")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            GunSoldier1.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(GunSoldier1, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Gun2")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            GunSoldier2.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(GunSoldier2, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Gun3")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            GunSoldier3.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(GunSoldier3, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Gun4")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            GunSoldier4.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(GunSoldier4, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Gun5")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            GunSoldier5.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(GunSoldier5, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Gun6")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            GunSoldier6.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(GunSoldier6, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Gun7")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            GunSoldier7.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(GunSoldier7, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Gun8")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            GunSoldier8.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(GunSoldier8, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Gun9")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            GunSoldier9.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(GunSoldier9, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Gun10")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            GunSoldier10.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(GunSoldier10, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Rocket1")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            RocketSoldier1.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(RocketSoldier1, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Rocket2")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            RocketSoldier2.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(RocketSoldier2, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Rocket3")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            RocketSoldier3.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(RocketSoldier3, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Rocket4")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            RocketSoldier4.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(RocketSoldier4, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Rocket5")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            RocketSoldier5.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(RocketSoldier5, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Rocket6")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            RocketSoldier6.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(RocketSoldier6, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Rocket7")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            RocketSoldier7.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(RocketSoldier7, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Rocket8")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            RocketSoldier8.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(RocketSoldier8, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Rocket9")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            RocketSoldier9.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(RocketSoldier9, 3);
            SoldiersPerMission.EnemySoldier++;
        }
        if (Hit.collider.gameObject.name == "Rocket10")
        {
            print("Soldier under Fire");
            Destroy(Hit.collider.gameObject);
            RocketSoldier10.SetActive(true);
            DeadSound.GetComponent<AudioSource>().Play();
            Destroy(RocketSoldier10, 3);
            // The last soldier branch; the only non-soldier case left in this method is the target
            // below.
            SoldiersPerMission.EnemySoldier++;
        }
        // Behaves like the target branch in Update, but with one call per shot. Repeated calls
        // before the three-second Destroy lands start more timer coroutines, one per call.
        if (Hit.collider.gameObject.name == "Target")
        {
            Hit.collider.gameObject.GetComponent<Animator>().enabled = true;
            Destroy(Hit.collider.gameObject, 3);
            // Starts DelayForBarrel by its string name, the same as in Update; it only runs while
            // this component stays active.
            StartCoroutine("DelayForBarrel");
        }
    }

    /// <summary>
    /// Waits two seconds and then ends, doing nothing else. It gives a pause only to a coroutine
    /// that yields on it.
    /// </summary>
    IEnumerator WaitForDelay()
    {
        yield return new WaitForSeconds(2f);
    }

    /// <summary>
    /// Same as WaitForDelay but with a half-second wait, and it also does nothing after the wait.
    /// </summary>
    IEnumerator WaitForDelay2()
    {
        yield return new WaitForSeconds(.5f);
    }

    /// <summary>
    /// Runs on this MonoBehaviour, so disabling the component or destroying its object before three
    /// seconds pass stops it, and Barrel then stays false.
    /// </summary>
    IEnumerator DelayForBarrel()
    {
        yield return new WaitForSeconds(3f);
        // Only sets the flag to true. Nothing in this class clears it except Start, so after the
        // first target it stays true for the rest of the scene.
        Barrel = true;
    }
}
